/*
 * Applies a fixed set of Infragistics display and keyboard defaults to grids, combos, drop-downs
 * and editors. The Standards overloads flatten a control tree with GetAllControls, pick each
 * control by its exact runtime type, and send it to the matching styling routine or attach shared
 * static event handlers. Grid styling goes through GridStandards, which runs an ApplyGridDefaults
 * overload first and only then sets the view style and filter UI, so the caller's arguments win.
 * The attached handlers turn Return into Tab, select editor text on entry and resize combo columns
 * after they drop down.
 */
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ReportOrganizer
{
    /// <summary>
    /// Formatierung von Infragistics Steuerelementen 
    /// </summary>
    public static class Styler
    {
        /// <summary>
        /// Sets layout, selection, filter and scrolling defaults on the grid, then formats the
        /// columns of the first band by data type. Columns are matched by substring of the type's
        /// full name, so a nullable Decimal or DateTime column matches as well. Reading Bands[0]
        /// assumes the layout has at least one band.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void ApplyGridDefaults(Infragistics.Win.UltraWinGrid.UltraGrid grid)
		{
			grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			grid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
			grid.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
			grid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			grid.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			grid.DisplayLayout.Override.ActiveRowAppearance.Reset();
			grid.DisplayLayout.Override.ActiveCellAppearance.Reset();
			// Empty selection colours, together with the reset active row and cell appearances,
			// leave the highlight of selected and active rows to the loaded style library or the
			// control defaults.
			grid.DisplayLayout.DefaultSelectedBackColor = Color.Empty;
			grid.DisplayLayout.DefaultSelectedForeColor = Color.Empty;
			grid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
			grid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			grid.DisplayLayout.Bands[0].Indentation = 0;
			grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			grid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
			foreach (var item in grid.DisplayLayout.Bands[0].Columns)
			{
				// Because && binds tighter than ||, every Decimal column is right-aligned, while a
				// DateTime column is right-aligned only when it has no ValueList.
				if (item.DataType.FullName.Contains("System.Decimal") || item.DataType.FullName.Contains("DateTime") && item.ValueList == null)
				{
					item.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
					item.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
				}
				if (item.DataType.FullName.Contains("System.Decimal"))
				{
					// The .NET "N" format adds group separators and the culture's default number
					// of decimals, so 1234.5 shows as 1,234.50 under an English culture.
					item.Format = "N";
				}
				// CellClickAction was set to RowSelect above, so this condition holds for every
				// Byte[] column, and those cells can be activated but not edited.
				if (item.DataType.FullName.Contains("System.Byte[]") && grid.DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect)
				{
					item.CellActivation = Activation.ActivateOnly;
				}
			}
		}
		/// <summary>
		/// Same defaults as the one-argument overload, but the column loop can be skipped through
		/// the setting, and every column of the first band ends up as NoEdit, so no cell in the
		/// grid can be edited afterwards.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void ApplyGridDefaults(Infragistics.Win.UltraWinGrid.UltraGrid grid, Einstellung einstellung)
		{
			grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			grid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
			grid.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
			grid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			grid.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			grid.DisplayLayout.Override.ActiveRowAppearance.Reset();
			grid.DisplayLayout.Override.ActiveCellAppearance.Reset();
			grid.DisplayLayout.DefaultSelectedBackColor = Color.Empty;
			grid.DisplayLayout.DefaultSelectedForeColor = Color.Empty;
			grid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
			grid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			grid.DisplayLayout.Bands[0].Indentation = 0;
			grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			grid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
			// Any value other than ZahlenNichtsRechtsbündig, Alle included, applies the right
			// alignment and the "N" format.
			if (einstellung != Einstellung.ZahlenNichtsRechtsbündig)
			{
				foreach (var item in grid.DisplayLayout.Bands[0].Columns)
				{
					if (item.DataType.FullName.Contains("System.Decimal") || item.DataType.FullName.Contains("DateTime") && item.ValueList == null)
					{
						item.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
						item.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
					}
					if (item.DataType.FullName.Contains("System.Decimal"))
					{
						item.Format = "N";
					}
				}
			}
			// Runs whatever the setting is, and because it sets NoEdit on every column it also
			// covers the Byte[] columns that the one-argument overload handles separately.
			foreach (var item in grid.DisplayLayout.Bands[0].Columns)
			{
				item.CellActivation = Activation.NoEdit;
			}
		}
		/// <summary>
		/// Removes the mappings addressed by 35 and then 34 from the numeric editor's key-action
		/// mappings. A failure is shown to the user in a message box and is not passed on to the
		/// caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void RemoveKeyMappings(Infragistics.Win.UltraWinEditors.UltraNumericEditor editor)
		{
			try
			{
				editor.KeyActionMappings.Remove(35);
				editor.KeyActionMappings.Remove(34);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Same two removals as for the numeric editor, but without a try block, so an exception
		/// here reaches the Standards caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void RemoveKeyMappings(Infragistics.Win.UltraWinEditors.UltraCurrencyEditor editor)
		{
			editor.KeyActionMappings.Remove(35);
			editor.KeyActionMappings.Remove(34);
		}
		/// <summary>
		/// Adds a grid mapping for the numeric keypad's decimal key that puts the active cell into
		/// edit mode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void AddDecimalKeyMapping(Infragistics.Win.UltraWinGrid.UltraGrid grid)
		{
			// Keys.Decimal enters edit mode on the active cell only when the grid is not already
			// adding a new row or editing a cell.
			grid.KeyActionMappings.Add(new GridKeyActionMapping(Keys.Decimal, UltraGridAction.EnterEditMode, UltraGridState.AddNew | UltraGridState.InCellEditMode, UltraGridState.Cell, SpecialKeys.All, SpecialKeys.None));
		}
		/// <summary>
		/// Gibt alle Ctrls(Controls) zurück auch Container wie Panels etc. Methode rekursiv!
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static List<Control> GetAllControls(IList ctrls)
		{
			// Builds a depth-first, pre-order list: each control comes before all of its
			// descendants. An empty collection returns an empty list, and any element that is not
			// a Control throws on the cast.
			List<Control> list = new List<Control>();
			foreach (Control item in ctrls)
			{
				list.Add(item);
				list.AddRange(Styler.GetAllControls(item.Controls));
			}
			return list;
		}
        /// <summary>
        ///Infragistics Grid Standards
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void GridStandards(UltraGrid grid)
		{
			// Applies only the fixed defaults, including the Byte[] rule, and leaves columns other
			// than Byte[] editable.
			ApplyGridDefaults(grid);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void GridStandards(UltraGrid grid, ViewStyleBand viewStyleBand)
		{
			// The view style band is set after the defaults so that the argument replaces the
			// Vertical value set there.
			ApplyGridDefaults(grid);
			grid.DisplayLayout.ViewStyleBand = viewStyleBand;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void GridStandards(UltraGrid grid, ViewStyleBand viewStyleBand, FilterUIType filterUIType, Einstellung einstellungen)
		{
			// The order matters: ApplyGridDefaults sets FilterUIType to FilterRow and
			// ViewStyleBand to Vertical, and these two assignments must come after it to take
			// effect.
			ApplyGridDefaults(grid, einstellungen);
			grid.DisplayLayout.ViewStyleBand = viewStyleBand;
			grid.DisplayLayout.Override.FilterUIType = filterUIType;
		}
		/// <summary>
		/// Applies the grid-like defaults to a combo's drop-down layout: no caption, a single band
		/// at most one level deep, row selection, and the same selection colour reset. Column
		/// widths are not set here; Combo_AfterDropDown resizes them each time the list opens.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ComboStandards(UltraCombo combo)
		{
			combo.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			combo.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			combo.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			combo.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			combo.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			combo.DisplayLayout.Override.ActiveRowAppearance.Reset();
			combo.DisplayLayout.Override.ActiveCellAppearance.Reset();
			combo.DisplayLayout.DefaultSelectedBackColor = Color.Empty;
			combo.DisplayLayout.DefaultSelectedForeColor = Color.Empty;
			combo.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			combo.DisplayLayout.MaxBandDepth = 1;
			combo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			combo.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
		}
		/// <summary>
		/// Same settings as the one-argument grid defaults plus a hidden caption, and the columns
		/// are auto-resized last so the widths reflect the alignment and "N" format just set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void DropDownStandards(UltraDropDown dropDown)
		{
			dropDown.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			dropDown.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			dropDown.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			dropDown.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			dropDown.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			dropDown.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
			dropDown.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
			dropDown.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			dropDown.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			dropDown.DisplayLayout.Override.ActiveRowAppearance.Reset();
			dropDown.DisplayLayout.Override.ActiveCellAppearance.Reset();
			dropDown.DisplayLayout.DefaultSelectedBackColor = Color.Empty;
			dropDown.DisplayLayout.DefaultSelectedForeColor = Color.Empty;
			dropDown.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
			dropDown.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			dropDown.DisplayLayout.Bands[0].Indentation = 0;
			dropDown.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			dropDown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			dropDown.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			foreach (var item in dropDown.DisplayLayout.Bands[0].Columns)
			{
				if (item.DataType.FullName.Contains("System.Decimal") || item.DataType.FullName.Contains("DateTime") && item.ValueList == null)
				{
					item.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
					item.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
				}
				if (item.DataType.FullName.Contains("System.Decimal"))
				{
					item.Format = "N";
				}
				if (item.DataType.FullName.Contains("System.Byte[]") && dropDown.DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect)
				{
					item.CellActivation = Activation.ActivateOnly;
				}
			}
			dropDown.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void StyleLaden(string szFileName)
		{
			// Loads an application style library file into the global StyleManager; any load error
			// is only shown in a message box, so the caller continues with the previous styling.
			try
			{
				StyleManager.Load(szFileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Nur für Einzelsteuerelemente oder eingebettet in UserControls !ohne! Formulare da bei Formularen durch die InheritsForm Eigenschaft den Formen automatisch Standarts zugewiesen werden.
		/// </summary>
		/// <param name="controls"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Standards(Control.ControlCollection controls)
		{
			// The whole tree is collected first, so controls nested in panels or group boxes are
			// handled as well.
			List<Control> allControls = Styler.GetAllControls(controls);
			foreach (Control item in allControls)
			{
				// Types are compared exactly, so a subclass of any of these controls is skipped.
				// Each call adds the handlers again, so running Standards twice on the same
				// controls makes every handler fire twice per event.
				if (item.GetType() == typeof(UltraTextEditor))
				{
					((UltraTextEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraCombo))
				{
					Styler.ComboStandards((UltraCombo)item);
					((UltraCombo)item).AfterDropDown += Combo_AfterDropDown;
					((UltraCombo)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraComboEditor))
				{
					((UltraComboEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraGrid))
				{
					// Grids get the full defaults with Alle, which leaves every cell NoEdit, and
					// FilterUIType.Default replaces the filter row set by the defaults.
					Styler.GridStandards((UltraGrid)item, ViewStyleBand.Vertical, FilterUIType.Default, Einstellung.Alle);
				}
				if (item.GetType() == typeof(UltraNumericEditor))
				{
					// Numeric, currency and date editors select their whole text on entry through
					// Editor_Enter.
					Styler.RemoveKeyMappings((UltraNumericEditor)item);
					((UltraNumericEditor)item).Enter += Editor_Enter;
					((UltraNumericEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraCurrencyEditor))
				{
					Styler.RemoveKeyMappings((UltraCurrencyEditor)item);
					((UltraCurrencyEditor)item).Enter += Editor_Enter;
					((UltraCurrencyEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraCheckEditor))
				{
					((UltraCheckEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraDropDown))
				{
					Styler.DropDownStandards((UltraDropDown)item);
				}
				if (item.GetType() == typeof(UltraDateTimeEditor))
				{
					((UltraDateTimeEditor)item).Enter += Editor_Enter;
					((UltraDateTimeEditor)item).KeyDown += SendEnter;
				}
			}
		}
        /// <summary>
        /// Nur für Einzelsteuerelemente oder eingebettet in UserControls !ohne! Formulare da bei Formularen durch die InheritsForm Eigenschaft den Formen automatisch Standarts zugewiesen werden.
        /// </summary>
        /// <param name="controls"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Standards(Control.ControlCollection controls, Einstellung einstellungen)
		{
			// Same walk as the single-argument overload, but the setting is passed to the grids.
			// Here only numeric editors get the Editor_Enter handler; currency and date editors
			// get only the Return-to-Tab handler.
			List<Control> allControls = Styler.GetAllControls(controls);
			foreach (Control item in allControls)
			{
				if (item.GetType() == typeof(UltraTextEditor))
				{
					((UltraTextEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraCombo))
				{
					Styler.ComboStandards((UltraCombo)item);
					((UltraCombo)item).AfterDropDown += Combo_AfterDropDown;
					((UltraCombo)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraComboEditor))
				{
					((UltraComboEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraGrid))
				{
					Styler.GridStandards((UltraGrid)item, ViewStyleBand.Vertical, FilterUIType.Default, einstellungen);
				}
				if (item.GetType() == typeof(UltraNumericEditor))
				{
					Styler.RemoveKeyMappings((UltraNumericEditor)item);
					((UltraNumericEditor)item).Enter += Editor_Enter;
					((UltraNumericEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraCurrencyEditor))
				{
					Styler.RemoveKeyMappings((UltraCurrencyEditor)item);
					((UltraCurrencyEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraCheckEditor))
				{
					((UltraCheckEditor)item).KeyDown += SendEnter;
				}
				if (item.GetType() == typeof(UltraDropDown))
				{
					Styler.DropDownStandards((UltraDropDown)item);
				}
				if (item.GetType() == typeof(UltraDateTimeEditor))
				{
					((UltraDateTimeEditor)item).KeyDown += SendEnter;
				}
			}
		}
		/// <summary>
		/// Feit:AutoResizeColumns bein größe ändern notwendig
		/// </summary>
		/// <param name="controls"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Resize(Control.ControlCollection controls)
		{
			// Only the direct children of the collection are visited, unlike Standards; a combo or
			// grid inside a panel is resized only when the panel's own Controls collection is
			// passed.
			foreach (Control item in controls)
			{
				if (item.GetType() == typeof(UltraCombo))
				{
					((UltraCombo)item).DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
				}
				if (item.GetType() == typeof(UltraGrid))
				{
					((UltraGrid)item).DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
				}
			}
		}
		/// <summary>
		/// Runs after a combo's list opens, so the columns are sized to the rows that are loaded at
		/// that moment.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Combo_AfterDropDown(object sender, EventArgs e)
		{
			((UltraCombo)sender).DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
		}
		/// <summary>
		/// Resizes the columns of the grid that raised the event, using the same arguments as the
		/// combo handler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Grid_AutoResizeColumns(object sender, EventArgs e)
		{
			((UltraGrid)sender).DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
		}
		/// <summary>
		/// Text wird im Control nach dem Focus-gotten ausgewählt. Nur Steuerelemente mit unterstützter Maskierung.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Editor_Enter(object sender, EventArgs e)
		{
			// BeginInvoke posts SelectAll to the message queue, so it runs after the focus change
			// and any mouse handling have finished instead of being undone by them.
			if (sender.GetType() == typeof(UltraNumericEditor))
			{
				((UltraNumericEditor)sender).BeginInvoke(new MethodInvoker(((UltraNumericEditor)sender).SelectAll));
			}
			if (sender.GetType() == typeof(UltraDateTimeEditor))
			{
				((UltraDateTimeEditor)sender).BeginInvoke(new MethodInvoker(((UltraDateTimeEditor)sender).SelectAll));
			}
			if (sender.GetType() == typeof(UltraCurrencyEditor))
			{
				((UltraCurrencyEditor)sender).BeginInvoke(new MethodInvoker(((UltraCurrencyEditor)sender).SelectAll));
			}
		}
		/// <summary>
		/// Wandelt Return-KeyDown in Tab um.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void SendEnter(object sender, KeyEventArgs e)
		{
			// Only an unhandled Return is turned into Tab. The event is not marked handled, so the
			// control still receives Return as well.
			if (!e.Handled && e.KeyCode == Keys.Return)
			{
				// A multiline text editor keeps Return so that the user can enter line breaks.
				if (sender.GetType() == typeof(UltraTextEditor) && ((UltraTextEditor)sender).Multiline)
				{
					return;
				}
				// SendKeys sends Tab to the active window, which moves the focus to the next
				// control in tab order.
				SendKeys.Send("{TAB}");
			}
		}
		/// <summary>
		/// NoEdit Grid
		/// </summary>
		/// <param name="grid"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void CellActivationNoEdit(UltraGrid grid)
		{
			// Makes every column of the first band read-only in place, without changing any other
			// layout setting; Bands[0] must exist.
			foreach (var item in grid.DisplayLayout.Bands[0].Columns)
			{
				item.CellActivation = Activation.NoEdit;
			}
		}
    }
}
