// Stand-in for the Infragistics WinForms control library (Infragistics.Win.Misc): outside code that
// cannot be had here. Written from the program's calls only; each control is a WinForms control
// that carries the Infragistics members the program sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.Misc
{
    /// <summary>A button: a WinForms Button with an Appearance and a button style.</summary>
    public class UltraButton : Button
    {
        private Appearance appearance;
        private UIElementButtonStyle buttonStyle;

        public UltraButton()
        {
            UseVisualStyleBackColor = true;
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Rebind(ref appearance, value, OnAppearanceChanged); }
        }

        public UIElementButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                // Only Flat and FlatBorderless change the look in this stub, and every other style
                // falls back to the standard WinForms button, while the Infragistics button draws
                // each of its styles its own way.
                switch (value)
                {
                    case UIElementButtonStyle.Flat:
                        FlatStyle = FlatStyle.Flat;
                        FlatAppearance.BorderSize = 1;
                        break;
                    case UIElementButtonStyle.FlatBorderless:
                        FlatStyle = FlatStyle.Flat;
                        FlatAppearance.BorderSize = 0;
                        break;
                    default:
                        FlatStyle = FlatStyle.Standard;
                        break;
                }
            }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            if (appearance != null && !appearance.BackColor.IsEmpty)
                UseVisualStyleBackColor = false;
            Appearance.ApplyTo(this, appearance, Font);
        }
    }

    /// <summary>A label: a WinForms Label with an Appearance.</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Rebind(ref appearance, value, OnAppearanceChanged); }
        }

        /// <summary>Space around the text, as horizontal and vertical extent.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            Appearance.ApplyTo(this, appearance, Font);
        }
    }

    /// <summary>The client area of an UltraPanel, where its child controls go.</summary>
    public class UltraPanelClientArea : Panel
    {
        private readonly UltraPanel owner;

        internal UltraPanelClientArea(UltraPanel owner)
        {
            this.owner = owner;
            Dock = DockStyle.Fill;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Appearance a = owner.AppearanceIfSet;
            if (a != null && !a.BackColor.IsEmpty && !a.BackColor2.IsEmpty && a.BackColor.A == 255
                && a.BackGradientStyle != GradientStyle.None && a.BackGradientStyle != GradientStyle.Default
                && ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                // Any gradient style other than Horizontal is painted here as a vertical gradient,
                // and a back color that is not fully opaque gets no gradient at all, while the
                // Infragistics panel draws its other gradient styles, such as the diagonal and
                // circular ones, as they are named.
                LinearGradientMode mode = a.BackGradientStyle == GradientStyle.Horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, a.BackColor, a.BackColor2, mode))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                return;
            }
            base.OnPaintBackground(e);
        }
    }

    /// <summary>A panel whose children sit in ClientArea.</summary>
    public class UltraPanel : Panel
    {
        private Appearance appearance;

        public UltraPanel()
        {
            ClientArea = new UltraPanelClientArea(this);
            Controls.Add(ClientArea);
            ClientArea.DoubleClick += (s, e) => OnDoubleClickClient(e);
        }

        public UltraPanelClientArea ClientArea { get; private set; }

        public event EventHandler DoubleClickClient;

        protected virtual void OnDoubleClickClient(EventArgs e)
        {
            DoubleClickClient?.Invoke(this, e);
        }

        internal Appearance AppearanceIfSet { get { return appearance; } }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Rebind(ref appearance, value, OnAppearanceChanged); }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            Appearance.ApplyTo(ClientArea, appearance, Font);
            ClientArea.Invalidate();
        }
    }

    /// <summary>A splitter; RestoreExtent is the size it gives back after a collapse.</summary>
    public class UltraSplitter : Splitter
    {
        /// <summary>
        /// The value is only stored, because this stub adds no collapse or expand behavior; the
        /// Infragistics splitter has that behavior and uses this extent when it expands again.
        /// </summary>
        public int RestoreExtent { get; set; }
    }

    /// <summary>A group box.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Component form of the grid-bag layout. The program creates it but gives it no container,
    /// so it lays nothing out.
    /// </summary>
    public class UltraGridBagLayoutManager : Component, ISupportInitialize
    {
        public UltraGridBagLayoutManager()
        {
        }

        public UltraGridBagLayoutManager(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A panel that lays its children out in a grid: each child's constraint gives its column
    /// (OriginX) and row (OriginY); a column is as wide and a row as high as its widest/highest
    /// preferred size; Fill stretches the child over its cell.
    /// </summary>
    public class UltraGridBagLayoutPanel : Panel, ISupportInitialize
    {
        private readonly Dictionary<Control, GridBagConstraint> constraints = new Dictionary<Control, GridBagConstraint>();
        private readonly Dictionary<Control, Size> preferred = new Dictionary<Control, Size>();
        private bool initializing;

        public void SetGridBagConstraint(Control control, GridBagConstraint constraint)
        {
            if (control == null)
                throw new ArgumentNullException("control");
            constraints[control] = constraint ?? new GridBagConstraint();
            PerformLayout();
        }

        public void SetPreferredSize(Control control, Size size)
        {
            if (control == null)
                throw new ArgumentNullException("control");
            preferred[control] = size;
            PerformLayout();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initializing)
                return;
            // Only each constraint's origin, insets and fill are read here, so a child never spans
            // more than one cell and no extra room is shared out by weight, both of which the
            // Infragistics grid-bag layout supports.
            Dictionary<int, int> widths = new Dictionary<int, int>();
            Dictionary<int, int> heights = new Dictionary<int, int>();
            List<Control> placed = new List<Control>();
            foreach (Control child in Controls)
            {
                GridBagConstraint c;
                if (!constraints.TryGetValue(child, out c))
                    continue;
                placed.Add(child);
                Size size = preferred.ContainsKey(child) ? preferred[child] : child.Size;
                int w = size.Width + c.Insets.Left + c.Insets.Right;
                int h = size.Height + c.Insets.Top + c.Insets.Bottom;
                widths[c.OriginX] = Math.Max(widths.ContainsKey(c.OriginX) ? widths[c.OriginX] : 0, w);
                heights[c.OriginY] = Math.Max(heights.ContainsKey(c.OriginY) ? heights[c.OriginY] : 0, h);
            }
            foreach (Control child in placed)
            {
                GridBagConstraint c = constraints[child];
                int x = 0, y = 0;
                foreach (KeyValuePair<int, int> col in widths)
                    if (col.Key < c.OriginX) x += col.Value;
                foreach (KeyValuePair<int, int> row in heights)
                    if (row.Key < c.OriginY) y += row.Value;
                Size size = preferred.ContainsKey(child) ? preferred[child] : child.Size;
                int cellW = widths[c.OriginX] - c.Insets.Left - c.Insets.Right;
                int cellH = heights[c.OriginY] - c.Insets.Top - c.Insets.Bottom;
                int w = (c.Fill == FillType.Both || c.Fill == FillType.Horizontal) ? cellW : Math.Min(size.Width, cellW);
                int h = (c.Fill == FillType.Both || c.Fill == FillType.Vertical) ? cellH : Math.Min(size.Height, cellH);
                child.SetBounds(x + c.Insets.Left, y + c.Insets.Top, Math.Max(0, w), Math.Max(0, h));
            }
        }
    }
}
