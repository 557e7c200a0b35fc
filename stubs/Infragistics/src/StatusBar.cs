// Stand-in for the Infragistics WinForms control library (Infragistics.Win.UltraWinStatusBar):
// outside code that cannot be had here. Written from the program's calls only. The status bar is a
// WinForms StatusStrip with one label per panel; Time panels show the clock, KeyState panels the
// lock keys.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelStyle { Text, AutoStatusText, Button, KeyState, Time }

    public enum PanelSizingMode { Default, Fixed, Automatic, Adjustable }

    public enum KeyState { CapsLock, Insert, NumLock, ScrollLock }

    /// <summary>Which lock key a KeyState panel shows.</summary>
    public class KeyStateInfo
    {
        private readonly UltraStatusPanel owner;
        private KeyState key;

        internal KeyStateInfo(UltraStatusPanel owner)
        {
            this.owner = owner;
        }

        public KeyState Key { get { return key; } set { key = value; owner.NotifyChanged(); } }
    }

    public class UltraStatusPanel : KeyedSubObjectBase
    {
        private PanelStyle style;
        private PanelSizingMode sizingMode;
        private int width = 100;
        private string text = string.Empty, toolTipText;
        private bool visible = true;
        private Appearance appearance;

        public UltraStatusPanel()
        {
            KeyStateInfo = new KeyStateInfo(this);
        }

        public PanelStyle Style { get { return style; } set { style = value; NotifyChanged(); } }
        public PanelSizingMode SizingMode { get { return sizingMode; } set { sizingMode = value; NotifyChanged(); } }
        public int Width { get { return width; } set { width = value; NotifyChanged(); } }
        public string Text { get { return text; } set { text = value ?? string.Empty; NotifyChanged(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; NotifyChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; NotifyChanged(); } }
        public KeyStateInfo KeyStateInfo { get; private set; }

        public Appearance Appearance
        {
            get { return appearance ?? (Appearance = new Appearance()); }
            set
            {
                appearance = value;
                if (appearance != null)
                    appearance.Changed += (s, e) => NotifyChanged();
                NotifyChanged();
            }
        }

        internal Appearance AppearanceIfSet { get { return appearance; } }
    }

    public class UltraStatusPanelsCollection : KeyedSubObjectsCollectionBase<UltraStatusPanel>
    {
        /// <summary>Adds a new panel of the given style and returns it.</summary>
        public UltraStatusPanel Add(PanelStyle style)
        {
            UltraStatusPanel panel = new UltraStatusPanel { Style = style };
            InternalAdd(panel);
            return panel;
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            if (panels == null)
                throw new ArgumentNullException("panels");
            foreach (UltraStatusPanel panel in panels)
                InternalAdd(panel);
        }

        public void Remove(UltraStatusPanel panel)
        {
            InternalRemove(panel);
        }
    }

    public delegate void PanelEventHandler(object sender, PanelEventArgs e);

    public class PanelEventArgs : EventArgs
    {
        internal PanelEventArgs(UltraStatusPanel panel)
        {
            Panel = panel;
        }

        public UltraStatusPanel Panel { get; private set; }
    }

    /// <summary>The status bar.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly Timer clock = new Timer { Interval = 1000 };
        private readonly Dictionary<UltraStatusPanel, ToolStripStatusLabel> labels = new Dictionary<UltraStatusPanel, ToolStripStatusLabel>();
        private int initCount;
        private bool rebuildPending;

        public UltraStatusBar()
        {
            Dock = DockStyle.Bottom;
            SizingGrip = false;
            ShowItemToolTips = true;
            Panels = new UltraStatusPanelsCollection();
            Panels.CollectionChanged += (s, e) => SyncPanels();
            clock.Tick += (s, e) => UpdateLiveTexts();
        }

        public event PanelEventHandler ButtonClick;

        public event PanelEventHandler PanelDoubleClick;

        public UltraStatusPanelsCollection Panels { get; private set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            clock.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                clock.Dispose();
            base.Dispose(disposing);
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            SyncPanels();
        }

        private void SyncPanels()
        {
            if (initCount > 0)
            {
                rebuildPending = true;
                return;
            }
            rebuildPending = false;
            List<UltraStatusPanel> panels = Panels.ToList();
            bool sameSet = panels.Count == labels.Count && panels.All(labels.ContainsKey);
            if (!sameSet)
            {
                SuspendLayout();
                foreach (ToolStripStatusLabel old in labels.Values)
                {
                    Items.Remove(old);
                    old.Dispose();
                }
                labels.Clear();
                foreach (UltraStatusPanel panel in panels)
                {
                    UltraStatusPanel clicked = panel;
                    ToolStripStatusLabel label = new ToolStripStatusLabel { BorderSides = ToolStripStatusLabelBorderSides.Right, BorderStyle = Border3DStyle.Etched };
                    label.Click += (s, e) => { if (clicked.Style == PanelStyle.Button) ButtonClick?.Invoke(this, new PanelEventArgs(clicked)); };
                    label.DoubleClick += (s, e) => PanelDoubleClick?.Invoke(this, new PanelEventArgs(clicked));
                    label.DoubleClickEnabled = true;
                    labels[panel] = label;
                    Items.Add(label);
                }
                ResumeLayout(true);
            }
            foreach (UltraStatusPanel panel in panels)
                ApplyPanel(panel, labels[panel]);
        }

        private void ApplyPanel(UltraStatusPanel panel, ToolStripStatusLabel label)
        {
            label.Available = panel.Visible;
            label.ToolTipText = panel.ToolTipText;
            label.Text = PanelText(panel, label);
            // Only the image, ForeColor and the horizontal text and image alignments of the
            // panel's Appearance reach the label in this stub; Infragistics also applies the other
            // appearance settings, such as back colour and font.
            Appearance a = panel.AppearanceIfSet;
            label.Image = a == null ? null : a.ResolveImage(null);
            if (a != null && !a.ForeColor.IsEmpty)
                label.ForeColor = a.ForeColor;
            else
                label.ForeColor = SystemColors.ControlText;
            HAlign align = a == null ? HAlign.Default : a.TextHAlign;
            label.TextAlign = align == HAlign.Right ? ContentAlignment.MiddleRight : align == HAlign.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            label.ImageAlign = a != null && a.ImageHAlign == HAlign.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (panel.SizingMode == PanelSizingMode.Fixed)
            {
                label.AutoSize = false;
                label.Width = panel.Width;
            }
            else
            {
                label.AutoSize = true;
            }
        }

        private static string PanelText(UltraStatusPanel panel, ToolStripStatusLabel label)
        {
            switch (panel.Style)
            {
                case PanelStyle.Time:
                    return DateTime.Now.ToShortTimeString();
                case PanelStyle.KeyState:
                    Keys key;
                    string text;
                    switch (panel.KeyStateInfo.Key)
                    {
                        case KeyState.Insert: key = Keys.Insert; text = "INS"; break;
                        case KeyState.NumLock: key = Keys.NumLock; text = "NUM"; break;
                        case KeyState.ScrollLock: key = Keys.Scroll; text = "SCRL"; break;
                        default: key = Keys.CapsLock; text = "CAPS"; break;
                    }
                    bool on;
                    try
                    {
                        on = Control.IsKeyLocked(key);
                    }
                    catch (NotSupportedException)
                    {
                        on = false;
                    }
                    label.Enabled = on;
                    return text;
                default:
                    return panel.Text;
            }
        }

        private void UpdateLiveTexts()
        {
            if (rebuildPending)
                return;
            foreach (KeyValuePair<UltraStatusPanel, ToolStripStatusLabel> pair in labels)
            {
                if (pair.Key.Style == PanelStyle.Time || pair.Key.Style == PanelStyle.KeyState)
                    pair.Value.Text = PanelText(pair.Key, pair.Value);
            }
        }
    }
}
