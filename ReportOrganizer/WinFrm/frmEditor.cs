/*
 * Hosts a rich-text editor in a ribbon form. The ribbon, mini toolbar and application menu act on
 * an UltraFormattedTextEditor and an UltraSpellChecker. Clicks and value changes become editor
 * actions, dialogs or style strings passed to ApplyStyle. EditStateChanged works the other way: it
 * mirrors the style and any spelling error at the caret back into toggle buttons, contextual tabs,
 * the suggestion tool and the gallery selection. The gallery hover and click handlers share
 * originalStyle, and SpellChecked fills checkedText for GetWordStart. Handlers that set tool
 * values turn toolbar events off first, so their own changes are not handled a second time.
 */
using System; using Infragistics.Win; using Infragistics.Win.UltraWinToolbars; using Infragistics.Win.UltraWinSpellChecker; using Infragistics.Win.Misc; using Infragistics.Win.FormattedLinkLabel; using Infragistics.Win.UltraWinScrollBar; using System.Drawing; using System.Windows.Forms; using Infragistics.Shared; using static ResourceStrings.ResourceStrings;

namespace ReportOrganizer.WinFrm
{
	/// <summary>
	/// Ribbon-driven editor form: tool keys and style strings all come from LookupString, so every
	/// handler matches on those looked-up keys rather than on literals.
	/// </summary>
	public class frmEditor : ReportForm
	{
		/// <summary>
		/// Written only by SpellChecked and read only by GetWordStart; it is null until the spell
		/// checker has raised that event.
		/// </summary>
		private string checkedText;
		/// <summary>
		/// Style string to put back when a gallery preview ends. Null or empty means no preview is
		/// pending. A gallery click also stores the clicked style here, so leaving the gallery
		/// afterwards reapplies the clicked style rather than the one in place before the hover.
		/// </summary>
		private string originalStyle;
		private System.ComponentModel.IContainer components;
		private UltraToolbarsManager toolbarsManager;
		private UltraPanel editorPanel;
		private UltraFormattedTextEditor textEditor;
		private UltraToolbarsDockArea leftDockArea;
		private UltraToolbarsDockArea rightDockArea;
		private UltraToolbarsDockArea bottomDockArea;
		private UltraToolbarsDockArea topDockArea;
		private UltraSpellChecker spellChecker;
		private ImageList imageList;

		public frmEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The first branch whose key matches handles the click, and unmatched keys do nothing. The
		/// font colour key is handled here and in ToolValueChanged, so clicking the picker button
		/// reapplies the colour already selected.
		/// </summary>
		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			string key = e.Tool.Key;
			if (key == LookupString(34908))
			{
				textEditor.EditInfo.PerformAction(FormattedLinkEditorAction.ToggleBold);
			}
			else if (key == LookupString(34920))
			{
				textEditor.EditInfo.PerformAction(FormattedLinkEditorAction.ToggleItalics);
			}
			else if (key == LookupString(34936))
			{
				textEditor.EditInfo.PerformAction(FormattedLinkEditorAction.ToggleUnderline);
			}
			else if (key == LookupString(694) || key == LookupString(306) || key == LookupString(34958) || key == LookupString(34972))
			{
				// The style name is built from a looked-up prefix plus the tool key, so the four
				// alignment keys must stay valid style values.
				textEditor.EditInfo.ApplyStyle(LookupString(35442) + e.Tool.Key, true);
			}
			else if (key == LookupString(34990))
			{
				textEditor.EditInfo.ShowImageDialog();
			}
			else if (key == LookupString(35020))
			{
				textEditor.EditInfo.ShowLinkDialog();
			}
			else if (key == LookupString(35042))
			{
				// SelectedItem is null when nothing in the list is chosen, and the scheme is then
				// left unchanged.
				ListToolItem item = ((ListTool)e.Tool).SelectedItem;
				if (item != null)
				{
					// ColorScheme is set on the Office2007ColorTable type itself, not on this
					// form's manager, so this is a static setting shared beyond this form.
					Office2007ColorTable.ColorScheme = (Office2007ColorScheme)item.Value;
				}
			}
			else if (key == LookupString(35076))
			{
				textEditor.EditInfo.PerformAction(FormattedLinkEditorAction.Undo);
			}
			else if (key == LookupString(35090))
			{
				textEditor.EditInfo.ShowFontDialog();
			}
			else if (key == LookupString(35116))
			{
				spellChecker.ShowSpellCheckDialog(this, textEditor);
			}
			else if (key == LookupString(35148))
			{
				spellChecker.CheckText(textEditor.EditInfo.Editor.SelectedText);
			}
			else if (key == LookupString(35182))
			{
				textEditor.EditInfo.ShowImageDialog();
			}
			else if (key == LookupString(35216))
			{
				PopupColorPickerTool colorPicker = (PopupColorPickerTool)e.Tool;
				Color color = Color.White;
				// Checked means the highlight colour is applied; when unchecked, the editor's own
				// back colour, or white if none is set, is applied to remove the highlight.
				if (colorPicker.Checked)
				{
					color = colorPicker.SelectedColor;
				}
				else if (!textEditor.Appearance.BackColor.IsEmpty)
				{
					color = textEditor.Appearance.BackColor;
				}
				// ToHtml gives the colour name for known colours and #RRGGBB otherwise. For
				// example, Color.Yellow gives "Yellow" and FromArgb(255, 200, 0) gives "#FFC800",
				// which is appended to the looked-up prefix.
				string htmlColor = ColorTranslator.ToHtml(color);
				textEditor.EditInfo.ApplyStyle(LookupString(35470) + htmlColor, false);
			}
			else if (key == LookupString(35246))
			{
				ApplyFontColor();
			}
			else if (key == LookupString(35268))
			{
				ResetToolStates();
			}
			else if (key == LookupString(35282))
			{
				// The caret is found by searching the editor's UI element tree; its location is
				// the point used for the spelling lookup.
				CaretUIElement caret = textEditor.UIElement.GetDescendant(typeof(CaretUIElement)) as CaretUIElement;
				if (caret == null)
				{
					// Returning here also leaves the spelling tab's visibility as it was.
					return;
				}
				// The error is looked up again at the caret rather than reused from
				// EditStateChanged, because the text may have changed since the caption was set.
				Error error = spellChecker.GetErrorAtPoint(textEditor, caret.Rect.Location);
				if (error != null)
				{
					textEditor.EditInfo.SelectionStart = GetWordStart();
					// The selection covers the misspelled word inclusively, for example StartIndex
					// 4 and EndIndex 8 give a length of 5, and it starts at the word start found
					// in checkedText.
					textEditor.EditInfo.SelectionLength = 1 + error.EndIndex - error.StartIndex;
					// Delete removes the selected misspelling, so the suggestion is inserted where
					// the word started.
					textEditor.EditInfo.PerformAction(FormattedLinkEditorAction.Delete);
					// Only the first suggestion is ever inserted; the tool is disabled in
					// EditStateChanged when the suggestion list is empty.
					textEditor.EditInfo.InsertValue(error.Suggestions[0]);
				}
				// The contextual spelling tab is hidden after the replacement; the next edit-state
				// change shows it again if the caret is on another error.
				toolbarsManager.Ribbon.Tabs[LookupString(35510)].Visible = false;
			}
			else if (key == LookupString(35308))
			{
				Close();
			}
			else if (key == LookupString(35320))
			{
				// The tool's Checked state has already flipped when ToolClick runs, so the mini
				// toolbar follows the new state.
				toolbarsManager.MiniToolbar.AutoShow = ((StateButtonTool)e.Tool).Checked ? MiniToolbarAutoShow.Always : MiniToolbarAutoShow.Never;
			}
			else if (key == LookupString(35390))
			{
				// These three keys share an option set that does not allow all up, so one of them
				// stays checked and TreatValueAs follows the last one clicked.
				textEditor.TreatValueAs = TreatValueAs.Auto;
			}
			else if (key == LookupString(35420))
			{
				textEditor.TreatValueAs = TreatValueAs.FormattedText;
			}
			else if (key == LookupString(35988))
			{
				textEditor.TreatValueAs = TreatValueAs.URL;
			}
		}

		/// <summary>
		/// Runs on each edit-state change and pulls ribbon state from the editor, the reverse of
		/// ToolClick, which pushes ribbon state into the editor.
		/// </summary>
		private void TextEditor_EditStateChanged(object sender, EditStateChangedEventArgs e)
		{
			StyleInfo style = textEditor.EditInfo.GetCurrentStyle();
			// ToolClick is switched off while the toggle tools are synced to the caret style, so
			// setting Checked here does not fire ToolClick and re-apply bold, italic or alignment
			// to the text; it is switched back on at the end of this method.
			toolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolClick, false);
			((StateButtonTool)toolbarsManager.Tools[LookupString(34908)]).Checked = style.Appearance.FontData.Bold == DefaultableBoolean.True;
			((StateButtonTool)toolbarsManager.Tools[LookupString(34920)]).Checked = style.Appearance.FontData.Italic == DefaultableBoolean.True;
			((StateButtonTool)toolbarsManager.Tools[LookupString(34936)]).Checked = style.Appearance.FontData.Underline == DefaultableBoolean.True;
			((StateButtonTool)toolbarsManager.Tools[LookupString(694)]).Checked = style.LineAlignment == LineAlignment.Left || style.LineAlignment == LineAlignment.Default;
			((StateButtonTool)toolbarsManager.Tools[LookupString(306)]).Checked = style.LineAlignment == LineAlignment.Center;
			((StateButtonTool)toolbarsManager.Tools[LookupString(34958)]).Checked = style.LineAlignment == LineAlignment.Right;
			((StateButtonTool)toolbarsManager.Tools[LookupString(34972)]).Checked = style.LineAlignment == LineAlignment.Justify;
			// The selection tab is shown only while some text is selected.
			bool hasSelection = textEditor.EditInfo.Editor.SelectedText.Length > 0;
			toolbarsManager.Ribbon.Tabs[LookupString(35530)].Visible = hasSelection;
			// When no caret element is found, the spelling tab keeps its previous visibility.
			CaretUIElement caret = textEditor.UIElement.GetDescendant(typeof(CaretUIElement)) as CaretUIElement;
			if (caret != null)
			{
				Error error = spellChecker.GetErrorAtPoint(textEditor, caret.Rect.Location);
				if (error != null)
				{
					// The looked-up format string gets the misspelled word as its {0} argument.
					toolbarsManager.Tools[LookupString(35282)].SharedProps.Caption = string.Format(LookupString(35552), error.CheckedWord);
					toolbarsManager.Tools[LookupString(35282)].SharedProps.Enabled = error.Suggestions.Count > 0;
					toolbarsManager.Ribbon.Tabs[LookupString(35510)].Visible = true;
				}
				else
				{
					toolbarsManager.Ribbon.Tabs[LookupString(35510)].Visible = false;
				}
			}
			PopupGalleryTool gallery = (PopupGalleryTool)toolbarsManager.Tools[LookupString(35590)];
			// While a gallery preview is active, originalStyle holds the style to restore, so the
			// gallery selection is left alone until the preview ends.
			if (originalStyle == null)
			{
				string itemKey;
				// The gallery highlights the item whose style matches the caret style, or shows no
				// selection when none matches.
				if (TryFindGalleryStyle(style, out itemKey))
				{
					gallery.SelectedItemKey = itemKey;
				}
				else
				{
					gallery.SelectedItem = null;
				}
			}
			toolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolClick, true);
		}

		private void SpellChecker_SpellChecked(object sender, SpellCheckedEventArgs e)
		{
			// checkedText keeps the checked text with that looked-up substring removed;
			// GetWordStart indexes into it using editor positions, so both must stay aligned.
			checkedText = e.Text.Replace(LookupString(35622), "");
		}

		/// <summary>
		/// Handles the font name, font colour and font size tools; any other value change only
		/// moves focus back to the editor.
		/// </summary>
		private void ToolbarsManager_ToolValueChanged(object sender, ToolEventArgs e)
		{
			string key = e.Tool.Key;
			if (key == LookupString(35628))
			{
				string fontName = ((FontListTool)e.Tool).Text;
				// The font name is the list tool's current text, so a name typed into the
				// drop-down is applied as written.
				textEditor.EditInfo.ApplyStyle(LookupString(35668) + fontName, false);
			}
			else if (key == LookupString(35246))
			{
				ApplyFontColor();
			}
			else if (key == LookupString(35648))
			{
				// The size is the combo's value as text, either a list entry or a typed value,
				// appended to its own looked-up prefix.
				string fontSize = ((ComboBoxTool)e.Tool).Value.ToString();
				textEditor.EditInfo.ApplyStyle(LookupString(35698) + fontSize, false);
			}
			// Focus goes back to the editor after a font, size or colour change so typing
			// continues with the new style.
			textEditor.Focus();
		}

		/// <summary>
		/// Clicks on any other gallery are ignored.
		/// </summary>
		private void ToolbarsManager_GalleryToolItemClick(object sender, GalleryToolItemEventArgs e)
		{
			if (e.GalleryTool.Key == LookupString(35590))
			{
				// Existing style attributes are cleared first so the gallery style replaces the
				// current style rather than merging with it.
				textEditor.EditInfo.ClearAllStyleAttributes();
				// With no selection, true is passed as ApplyStyle's second argument; with a
				// selection, false is passed.
				bool noSelection = textEditor.EditInfo.SelectionLength == 0;
				string style = e.Item.Tag.ToString();
				textEditor.EditInfo.ApplyStyle(style, noSelection);
				originalStyle = style;
				UltraToolbarsManager manager = sender as UltraToolbarsManager;
				// Both events are switched off while the font name and size boxes are filled from
				// the style string; otherwise setting Text would raise ToolValueChanged and apply
				// the value a second time.
				manager.EventManager.SetEnabled(ToolbarEventIds.ToolClick, false);
				manager.EventManager.SetEnabled(ToolbarEventIds.ToolValueChanged, false);
				foreach (string part in style.Split(new char[] { ';' }))
				{
					// Each part is split on ':', so a part without a colon makes pair[1] out of
					// range if its name matches one of the keys.
					string[] pair = part.Split(new char[] { ':' });
					// For a part such as " Name:Value", the name is trimmed and lowercased to
					// "name", while the value "Value" is written to the tool as it stands,
					// untrimmed.
					string name = pair[0].Trim().ToLower();
					if (name == LookupString(35724))
					{
						((ComboBoxTool)manager.Tools[LookupString(35648)]).Text = pair[1];
					}
					else if (name == LookupString(35746))
					{
						((FontListTool)manager.Tools[LookupString(35628)]).Text = pair[1];
					}
				}
				manager.EventManager.SetEnabled(ToolbarEventIds.ToolClick, true);
				manager.EventManager.SetEnabled(ToolbarEventIds.ToolValueChanged, true);
			}
		}

		/// <summary>
		/// Runs while the pointer moves over gallery items, previewing each hovered style on the
		/// text and restoring the saved style afterwards.
		/// </summary>
		private void ToolbarsManager_GalleryToolActiveItemChange(object sender, GalleryToolItemEventArgs e)
		{
			// Computed once and passed to every clear and apply call below, so the preview and the
			// restore act on the same scope.
			bool noSelection = textEditor.EditInfo.SelectionLength == 0;
			// A null item means the pointer has left the gallery, so the style saved in
			// originalStyle is put back and the preview ends.
			if (e.Item == null)
			{
				if (!string.IsNullOrEmpty(originalStyle))
				{
					// Every attribute set in the current style is cleared before the saved style
					// is reapplied, so no previewed attribute is left behind.
					textEditor.EditInfo.ClearStyleAttributes(textEditor.EditInfo.GetCurrentStyle().GetSetAttributes(), noSelection);
					textEditor.EditInfo.ApplyStyle(originalStyle, noSelection);
					originalStyle = null;
				}
			}
			else
			{
				StyleInfo currentStyle = textEditor.EditInfo.GetCurrentStyle();
				// This is a plain string comparison, unlike TryFindGalleryStyle, so differences in
				// case or in the looked-up substring count as a different style here.
				string currentStyleText = currentStyle.ToString();
				string itemStyleText = e.Item.Tag.ToString();
				// Returning early when the style already matches avoids clearing and re-applying
				// the same style on every hover.
				if (currentStyleText == itemStyleText)
				{
					return;
				}
				// Only the first previewed item saves the original style; later hovers must not
				// overwrite it with a previewed style.
				if (string.IsNullOrEmpty(originalStyle))
				{
					originalStyle = currentStyleText;
				}
				// The preview replaces the current style rather than merging with it, in the same
				// way the click handler clears attributes first.
				textEditor.EditInfo.ClearStyleAttributes(currentStyle.GetSetAttributes(), noSelection);
				textEditor.EditInfo.ApplyStyle(itemStyleText, noSelection);
			}
		}

		/// <summary>
		/// Only the tool states change, and the text is left untouched. The size combo goes to its
		/// third entry, the font list to its first entry, and Align Left is checked while bold,
		/// italic and underline are cleared.
		/// </summary>
		private void ResetToolStates()
		{
			((ComboBoxTool)toolbarsManager.Tools[LookupString(35648)]).SelectedIndex = 2;
			((FontListTool)toolbarsManager.Tools[LookupString(35628)]).SelectedIndex = 0;
			((StateButtonTool)toolbarsManager.Tools[LookupString(694)]).Checked = true;
			((StateButtonTool)toolbarsManager.Tools[LookupString(34908)]).Checked = false;
			((StateButtonTool)toolbarsManager.Tools[LookupString(34920)]).Checked = false;
			((StateButtonTool)toolbarsManager.Tools[LookupString(34936)]).Checked = false;
		}

		/// <summary>
		/// Walks back from the selection start through checkedText until a non-letter, returning
		/// the index just after it, or 0 if the start of the text is reached.
		/// </summary>
		private int GetWordStart()
		{
			int selectionStart = textEditor.EditInfo.SelectionStart;
			if (selectionStart == 0)
			{
				return 0;
			}
			// For example, if checkedText is "the cat" and the selection starts at 6, index 5
			// ('a') and index 4 ('c') are letters and index 3 (' ') is not, so the method returns
			// 4.
			for (int i = selectionStart - 1; i >= 0; i--)
			{
				if (!char.IsLetter(checkedText[i]))
				{
					return i + 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns the key of the first gallery item whose normalised Tag equals the normalised
		/// style; on no match it returns false with an empty key.
		/// </summary>
		private bool TryFindGalleryStyle(StyleInfo style, out string itemKey)
		{
			PopupGalleryTool gallery = (PopupGalleryTool)toolbarsManager.Tools[LookupString(35590)];
			// Both sides are lowercased and have the same substring removed, so the match ignores
			// case and that substring.
			string styleText = style.ToString().ToLower().Replace(LookupString(19664), string.Empty);
			foreach (GalleryToolItem item in gallery.Items)
			{
				if (string.Equals(item.Tag.ToString().ToLower().Replace(LookupString(19664), string.Empty), styleText))
				{
					itemKey = item.Key;
					return true;
				}
			}
			itemKey = string.Empty;
			return false;
		}

		/// <summary>
		/// The colour is read from the manager's root picker tool, so the click path and the
		/// value-change path apply the same selected colour.
		/// </summary>
		private void ApplyFontColor()
		{
			// The selected colour goes into two style attributes with the same HTML value, for
			// example red gives "Red".
			string htmlColor = ColorTranslator.ToHtml(((PopupColorPickerTool)toolbarsManager.Tools[LookupString(35246)]).SelectedColor);
			textEditor.EditInfo.ApplyStyle(LookupString(35772) + htmlColor, false);
			textEditor.EditInfo.ApplyStyle(LookupString(35790) + htmlColor, false);
		}

		private void frmEditor_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer container, which owns the toolbars manager, image list and spell
		/// checker created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the ribbon tabs, groups, mini toolbar, application menu and contextual tab groups
		/// from tool instances, and then adds root tools with matching keys to
		/// toolbarsManager.Tools. The handlers look tools up in that collection by key. Integer
		/// image indexes refer to imageList. Event handlers are attached between BeginInit and
		/// EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			StateButtonTool miniBold = new StateButtonTool(LookupString(34908), "");
			StateButtonTool miniItalic = new StateButtonTool(LookupString(34920), "");
			StateButtonTool miniUnderline = new StateButtonTool(LookupString(34936), "");
			OptionSet valueTypeOptionSet = new OptionSet(LookupString(35822));
			ButtonTool appMenuClose = new ButtonTool(LookupString(35308));
			LabelTool appMenuSchemeLabel = new LabelTool(LookupString(35850));
			ListTool appMenuSchemeList = new ListTool(LookupString(35042));
			ContextualTabGroup selectionTabGroup = new ContextualTabGroup(LookupString(35876));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			ContextualTabGroup spellingTabGroup = new ContextualTabGroup(LookupString(35510));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			RibbonTab homeTab = new RibbonTab(LookupString(35888));
			RibbonGroup formatGroup = new RibbonGroup(LookupString(35904));
			StateButtonTool homeBold = new StateButtonTool(LookupString(34908), "");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			StateButtonTool homeItalic = new StateButtonTool(LookupString(34920), "");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			StateButtonTool homeUnderline = new StateButtonTool(LookupString(34936), "");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			ButtonTool homeClearFormat = new ButtonTool(LookupString(35268));
			StateButtonTool homeAlignLeft = new StateButtonTool(LookupString(694), "");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			StateButtonTool homeAlignCenter = new StateButtonTool(LookupString(306), "");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			StateButtonTool homeAlignRight = new StateButtonTool(LookupString(34958), "");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			StateButtonTool homeJustify = new StateButtonTool(LookupString(34972), "");
			RibbonGroup fontGroup = new RibbonGroup(LookupString(35926));
			FontListTool homeFontName = new FontListTool(LookupString(35628));
			ComboBoxTool homeFontSize = new ComboBoxTool(LookupString(35648));
			PopupColorPickerTool homeHighlight = new PopupColorPickerTool(LookupString(35216));
			PopupColorPickerTool homeFontColor = new PopupColorPickerTool(LookupString(35246));
			RibbonGroup stylesGroup = new RibbonGroup(LookupString(35938));
			PopupGalleryTool homeStyles = new PopupGalleryTool(LookupString(35590));
			RibbonGroup optionsGroup = new RibbonGroup(LookupString(35956));
			StateButtonTool homeMiniToolbar = new StateButtonTool(LookupString(35320), "");
			StateButtonTool homeValueAuto = new StateButtonTool(LookupString(35390), LookupString(35822));
			StateButtonTool homeValueFormatted = new StateButtonTool(LookupString(35420), LookupString(35822));
			StateButtonTool homeValueUrl = new StateButtonTool(LookupString(35988), LookupString(35822));
			RibbonTab insertTab = new RibbonTab(LookupString(36024));
			RibbonGroup pictureGroup = new RibbonGroup(LookupString(36040));
			ButtonTool insertPicture = new ButtonTool(LookupString(34990));
			RibbonGroup editGroup = new RibbonGroup(LookupString(36056));
			ButtonTool insertUndo = new ButtonTool(LookupString(35076));
			RibbonGroup linkGroup = new RibbonGroup(LookupString(35020));
			ButtonTool insertLink = new ButtonTool(LookupString(35020));
			RibbonTab selectionTab = new RibbonTab(LookupString(35530));
			RibbonGroup selectionFontGroup = new RibbonGroup(LookupString(36078));
			ButtonTool selectionFont = new ButtonTool(LookupString(35090));
			RibbonTab reviewTab = new RibbonTab(LookupString(36102));
			RibbonGroup proofingGroup = new RibbonGroup(LookupString(35510));
			ButtonTool reviewSpellCheck = new ButtonTool(LookupString(35116));
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			RibbonTab spellingTab = new RibbonTab(LookupString(35510));
			RibbonGroup suggestionGroup = new RibbonGroup(LookupString(35510));
			ButtonTool spellingSuggestion = new ButtonTool(LookupString(35282));
			ButtonTool quickUndo = new ButtonTool(LookupString(35076));
			ButtonTool tabItemTool = new ButtonTool(LookupString(36116));
			FontListTool fontName = new FontListTool(LookupString(35628));
			PopupColorPickerTool fontColor = new PopupColorPickerTool(LookupString(35246));
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			StateButtonTool bold = new StateButtonTool(LookupString(34908), "");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			StateButtonTool italic = new StateButtonTool(LookupString(34920), "");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			StateButtonTool underline = new StateButtonTool(LookupString(34936), "");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			ComboBoxTool fontSize = new ComboBoxTool(LookupString(35648));
			ValueList fontSizeList = new ValueList(0);
			ValueListItem fontSize1 = new ValueListItem();
			ValueListItem fontSize2 = new ValueListItem();
			ValueListItem fontSize3 = new ValueListItem();
			ValueListItem fontSize4 = new ValueListItem();
			ValueListItem fontSize5 = new ValueListItem();
			ValueListItem fontSize6 = new ValueListItem();
			ValueListItem fontSize7 = new ValueListItem();
			ValueListItem fontSize8 = new ValueListItem();
			ValueListItem fontSize9 = new ValueListItem();
			ButtonTool picture = new ButtonTool(LookupString(34990));
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			ButtonTool undo = new ButtonTool(LookupString(35076));
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			LabelTool colorSchemeLabel = new LabelTool(LookupString(35850));
			ListTool colorSchemeList = new ListTool(LookupString(35042));
			ListToolItem colorScheme1 = new ListToolItem(LookupString(36142));
			ListToolItem colorScheme2 = new ListToolItem(LookupString(36156));
			ListToolItem colorScheme3 = new ListToolItem(LookupString(36168));
			StateButtonTool alignLeft = new StateButtonTool(LookupString(694), "");
			StateButtonTool alignCenter = new StateButtonTool(LookupString(306), "");
			StateButtonTool alignRight = new StateButtonTool(LookupString(34958), "");
			ButtonTool fontDialog = new ButtonTool(LookupString(35090));
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			PopupGalleryTool styles = new PopupGalleryTool(LookupString(35590));
			GalleryToolItem style1 = new GalleryToolItem(LookupString(36184));
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			GalleryToolItem style2 = new GalleryToolItem(LookupString(36200));
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			GalleryToolItem style3 = new GalleryToolItem(LookupString(36220));
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			ButtonTool checkSelection = new ButtonTool(LookupString(35148));
			ButtonTool spellCheck = new ButtonTool(LookupString(35116));
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			ButtonTool imageTool = new ButtonTool(LookupString(35182));
			PopupColorPickerTool highlight = new PopupColorPickerTool(LookupString(35216));
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			StateButtonTool justify = new StateButtonTool(LookupString(34972), "");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			ButtonTool clearFormat = new ButtonTool(LookupString(35268));
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			ButtonTool link = new ButtonTool(LookupString(35020));
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			ButtonTool suggestion = new ButtonTool(LookupString(35282));
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			ButtonTool close = new ButtonTool(LookupString(35308));
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			ButtonTool tabItem = new ButtonTool(LookupString(36116));
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			StateButtonTool miniToolbarToggle = new StateButtonTool(LookupString(35320), "");
			StateButtonTool valueAuto = new StateButtonTool(LookupString(35390), LookupString(35822));
			StateButtonTool valueFormatted = new StateButtonTool(LookupString(35420), LookupString(35822));
			StateButtonTool valueUrl = new StateButtonTool(LookupString(35988), LookupString(35822));
			ScrollBarLook scrollBarLook = new ScrollBarLook();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditor));
			this.topDockArea = new UltraToolbarsDockArea();
			this.toolbarsManager = new UltraToolbarsManager(this.components);
			this.textEditor = new UltraFormattedTextEditor();
			this.imageList = new ImageList(this.components);
			this.bottomDockArea = new UltraToolbarsDockArea();
			this.leftDockArea = new UltraToolbarsDockArea();
			this.rightDockArea = new UltraToolbarsDockArea();
			this.editorPanel = new UltraPanel();
			this.spellChecker = new UltraSpellChecker(this.components);
			((System.ComponentModel.ISupportInitialize)this.toolbarsManager).BeginInit();
			this.editorPanel.ClientArea.SuspendLayout();
			this.editorPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.spellChecker).BeginInit();
			this.SuspendLayout();
			// 
			// topDockArea
			// 
			this.topDockArea.AccessibleRole = AccessibleRole.Grouping;
			this.topDockArea.BackColor = Color.FromArgb(255, 255, 255);
			this.topDockArea.DockedPosition = DockedPosition.Top;
			this.topDockArea.ForeColor = SystemColors.ControlText;
			this.topDockArea.Location = new Point(0, 0);
			this.topDockArea.Name = LookupString(36240);
			this.topDockArea.Size = new Size(752, 149);
			this.topDockArea.ToolbarsManager = this.toolbarsManager;
			// 
			// toolbarsManager
			// 
			this.toolbarsManager.DesignerFlags = 1;
			this.toolbarsManager.DockWithinContainer = this;
			this.toolbarsManager.DockWithinContainerBaseType = typeof(Form);
			this.toolbarsManager.ImageListSmall = this.imageList;
			this.toolbarsManager.MiniToolbar.NonInheritedTools.AddRange(new ToolBase[] { miniBold, miniItalic, miniUnderline });
			valueTypeOptionSet.AllowAllUp = false;
			this.toolbarsManager.OptionSets.Add(valueTypeOptionSet);
			this.toolbarsManager.Ribbon.ApplicationMenu.KeyTip = LookupString(2108);
			this.toolbarsManager.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new ToolBase[] { appMenuClose });
			this.toolbarsManager.Ribbon.ApplicationMenu.ToolAreaRight.NonInheritedTools.AddRange(new ToolBase[] { appMenuSchemeLabel, appMenuSchemeList });
			this.toolbarsManager.Ribbon.ApplicationMenu.ToolAreaRight.Settings.LabelDisplayStyle = LabelMenuDisplayStyle.Header;
			this.toolbarsManager.Ribbon.ApplicationMenu.ToolAreaRight.Settings.ShowIconArea = DefaultableBoolean.True;
			this.toolbarsManager.Ribbon.ApplicationMenuButtonImage = (Image)resources.GetObject(LookupString(36302));
			this.toolbarsManager.Ribbon.FileMenuStyle = FileMenuStyle.ApplicationMenu2010;
			selectionTabGroup.Caption = LookupString(36416);
			appearance1.TextHAlignAsString = LookupString(306);
			selectionTabGroup.CaptionAppearance = appearance1;
			selectionTabGroup.Key = LookupString(35876);
			spellingTabGroup.Caption = LookupString(35510);
			appearance2.TextHAlignAsString = LookupString(306);
			spellingTabGroup.CaptionAppearance = appearance2;
			spellingTabGroup.Key = LookupString(35510);
			this.toolbarsManager.Ribbon.NonInheritedContextualTabGroups.AddRange(new ContextualTabGroup[] { selectionTabGroup, spellingTabGroup });
			homeTab.Caption = LookupString(35888);
			formatGroup.Caption = LookupString(36446);
			formatGroup.LayoutDirection = RibbonGroupToolLayoutDirection.Horizontal;
			appearance3.Image = 3;
			homeBold.InstanceProps.AppearancesSmall.Appearance = appearance3;
			homeBold.InstanceProps.ButtonGroup = LookupString(35904);
			homeBold.InstanceProps.IsFirstInGroup = true;
			appearance4.Image = 5;
			homeItalic.InstanceProps.AppearancesSmall.Appearance = appearance4;
			homeItalic.InstanceProps.ButtonGroup = LookupString(35904);
			appearance5.Image = 4;
			homeUnderline.InstanceProps.AppearancesSmall.Appearance = appearance5;
			homeUnderline.InstanceProps.ButtonGroup = LookupString(35904);
			homeClearFormat.InstanceProps.ButtonGroup = LookupString(35268);
			homeAlignLeft.Checked = true;
			appearance6.Image = 0;
			homeAlignLeft.InstanceProps.AppearancesSmall.Appearance = appearance6;
			homeAlignLeft.InstanceProps.ButtonGroup = LookupString(36470);
			appearance7.Image = 1;
			homeAlignCenter.InstanceProps.AppearancesSmall.Appearance = appearance7;
			homeAlignCenter.InstanceProps.ButtonGroup = LookupString(36470);
			appearance8.Image = 2;
			homeAlignRight.InstanceProps.AppearancesSmall.Appearance = appearance8;
			homeAlignRight.InstanceProps.ButtonGroup = LookupString(36470);
			homeJustify.InstanceProps.ButtonGroup = LookupString(36470);
			formatGroup.Tools.AddRange(new ToolBase[] { homeBold, homeItalic, homeUnderline, homeClearFormat, homeAlignLeft, homeAlignCenter, homeAlignRight, homeJustify });
			fontGroup.Caption = LookupString(35926);
			fontGroup.LayoutDirection = RibbonGroupToolLayoutDirection.Horizontal;
			homeFontName.InstanceProps.ButtonGroup = LookupString(36492);
			homeFontName.InstanceProps.IsFirstInGroup = true;
			homeFontName.InstanceProps.Width = 128;
			homeFontSize.InstanceProps.Width = 55;
			homeHighlight.InstanceProps.ButtonGroup = LookupString(36514);
			homeHighlight.InstanceProps.IsFirstInGroup = true;
			homeFontColor.InstanceProps.ButtonGroup = LookupString(36514);
			fontGroup.Tools.AddRange(new ToolBase[] { homeFontName, homeFontSize, homeHighlight, homeFontColor });
			stylesGroup.Caption = LookupString(35938);
			stylesGroup.PreferredToolSize = RibbonToolSize.Large;
			stylesGroup.Tools.AddRange(new ToolBase[] { homeStyles });
			optionsGroup.Caption = LookupString(35956);
			homeMiniToolbar.Checked = true;
			homeMiniToolbar.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Normal;
			homeMiniToolbar.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			homeMiniToolbar.ToolbarDisplayStyle = StateButtonToolbarDisplayStyle.Glyph;
			homeValueAuto.Checked = true;
			homeValueAuto.InstanceProps.IsFirstInGroup = true;
			homeValueAuto.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Normal;
			homeValueAuto.ToolbarDisplayStyle = StateButtonToolbarDisplayStyle.Glyph;
			homeValueFormatted.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Normal;
			homeValueFormatted.ToolbarDisplayStyle = StateButtonToolbarDisplayStyle.Glyph;
			homeValueUrl.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Normal;
			homeValueUrl.ToolbarDisplayStyle = StateButtonToolbarDisplayStyle.Glyph;
			optionsGroup.Tools.AddRange(new ToolBase[] { homeMiniToolbar, homeValueAuto, homeValueFormatted, homeValueUrl });
			homeTab.Groups.AddRange(new RibbonGroup[] { formatGroup, fontGroup, stylesGroup, optionsGroup });
			homeTab.KeyTip = LookupString(2346);
			insertTab.Caption = LookupString(36024);
			pictureGroup.Caption = LookupString(36040);
			insertPicture.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Large;
			insertPicture.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			pictureGroup.Tools.AddRange(new ToolBase[] { insertPicture });
			editGroup.Caption = LookupString(36056);
			insertUndo.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			editGroup.Tools.AddRange(new ToolBase[] { insertUndo });
			linkGroup.Caption = LookupString(36530);
			insertLink.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			linkGroup.Tools.AddRange(new ToolBase[] { insertLink });
			insertTab.Groups.AddRange(new RibbonGroup[] { pictureGroup, editGroup, linkGroup });
			insertTab.KeyTip = LookupString(2244);
			selectionTab.Caption = LookupString(36544);
			selectionTab.ContextualTabGroupKey = LookupString(35876);
			selectionFontGroup.Caption = LookupString(35090);
			selectionFont.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.ImageOnly;
			selectionFont.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			selectionFontGroup.Tools.AddRange(new ToolBase[] { selectionFont });
			selectionTab.Groups.AddRange(new RibbonGroup[] { selectionFontGroup });
			selectionTab.KeyTip = LookupString(36568);
			reviewTab.Caption = LookupString(36102);
			proofingGroup.Caption = LookupString(35510);
			appearance9.Image = resources.GetObject(LookupString(36576));
			reviewSpellCheck.InstanceProps.AppearancesLarge.Appearance = appearance9;
			reviewSpellCheck.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			proofingGroup.Tools.AddRange(new ToolBase[] { reviewSpellCheck });
			reviewTab.Groups.AddRange(new RibbonGroup[] { proofingGroup });
			reviewTab.KeyTip = LookupString(1870);
			spellingTab.Caption = LookupString(35510);
			spellingTab.ContextualTabGroupKey = LookupString(35510);
			suggestionGroup.Caption = LookupString(35510);
			spellingSuggestion.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			suggestionGroup.Tools.AddRange(new ToolBase[] { spellingSuggestion });
			spellingTab.Groups.AddRange(new RibbonGroup[] { suggestionGroup });
			this.toolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new RibbonTab[] { homeTab, insertTab, selectionTab, reviewTab, spellingTab });
			quickUndo.InstanceProps.MinimumSizeOnRibbon = RibbonToolSize.Large;
			quickUndo.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			this.toolbarsManager.Ribbon.QuickAccessToolbar.NonInheritedTools.AddRange(new ToolBase[] { quickUndo });
			this.toolbarsManager.Ribbon.TabItemToolbar.NonInheritedTools.AddRange(new ToolBase[] { tabItemTool });
			this.toolbarsManager.Ribbon.Visible = true;
			this.toolbarsManager.ShowFullMenusDelay = 500;
			this.toolbarsManager.ShowMenuShadows = DefaultableBoolean.False;
			this.toolbarsManager.Style = ToolbarStyle.Office2013;
			fontName.DropDownStyle = DropDownStyle.DropDown;
			fontColor.SelectedColor = Color.Red;
			appearance10.Image = 41;
			fontColor.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
			appearance11.Image = 3;
			bold.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
			appearance12.Image = 5;
			italic.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			appearance13.Image = 4;
			underline.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
			fontSize1.DataValue = LookupString(36614);
			fontSize1.DisplayText = LookupString(36614);
			fontSize2.DataValue = LookupString(36626);
			fontSize2.DisplayText = LookupString(36626);
			fontSize3.DataValue = LookupString(36638);
			fontSize3.DisplayText = LookupString(36638);
			fontSize4.DataValue = LookupString(36650);
			fontSize4.DisplayText = LookupString(36650);
			fontSize5.DataValue = LookupString(36662);
			fontSize5.DisplayText = LookupString(36662);
			fontSize6.DataValue = LookupString(36674);
			fontSize6.DisplayText = LookupString(36674);
			fontSize7.DataValue = LookupString(36686);
			fontSize7.DisplayText = LookupString(36686);
			fontSize8.DataValue = LookupString(36698);
			fontSize8.DisplayText = LookupString(36698);
			fontSize9.DataValue = LookupString(36710);
			fontSize9.DisplayText = LookupString(36710);
			fontSizeList.ValueListItems.AddRange(new ValueListItem[] { fontSize1, fontSize2, fontSize3, fontSize4, fontSize5, fontSize6, fontSize7, fontSize8, fontSize9 });
			fontSize.ValueList = fontSizeList;
			appearance14.Image = resources.GetObject(LookupString(36722));
			picture.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
			picture.SharedPropsInternal.Caption = LookupString(36762);
			appearance15.Image = resources.GetObject(LookupString(36780));
			undo.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
			appearance16.Image = 14;
			undo.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
			undo.SharedPropsInternal.Caption = LookupString(35076);
			colorSchemeLabel.SharedPropsInternal.Caption = LookupString(36820);
			colorScheme1.Key = LookupString(36142);
			colorScheme1.Text = LookupString(36142);
			colorScheme1.Value = Office2007ColorScheme.Blue;
			colorScheme2.Key = LookupString(36156);
			colorScheme2.Text = LookupString(36156);
			colorScheme2.Value = Office2007ColorScheme.Black;
			colorScheme3.Key = LookupString(36168);
			colorScheme3.Text = LookupString(36168);
			colorScheme3.Value = Office2007ColorScheme.Silver;
			colorSchemeList.ListToolItemsInternal.Add(colorScheme1);
			colorSchemeList.ListToolItemsInternal.Add(colorScheme2);
			colorSchemeList.ListToolItemsInternal.Add(colorScheme3);
			alignLeft.Checked = true;
			appearance17.Image = resources.GetObject(LookupString(36848));
			fontDialog.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
			fontDialog.SharedPropsInternal.Caption = LookupString(36888);
			appearance18.Image = resources.GetObject(LookupString(36900));
			style1.Settings.Appearance = appearance18;
			style1.Tag = LookupString(36940);
			style1.Title = "";
			style1.ToolTipText = LookupString(36184);
			appearance19.Image = resources.GetObject(LookupString(37078));
			style2.Settings.Appearance = appearance19;
			style2.Tag = LookupString(37118);
			style2.Title = "";
			style2.ToolTipText = LookupString(37258);
			appearance20.Image = resources.GetObject(LookupString(37280));
			style3.Settings.Appearance = appearance20;
			style3.Tag = LookupString(37320);
			style3.Title = "";
			style3.ToolTipText = LookupString(37510);
			styles.ItemsInternal.AddRange(new GalleryToolItem[] { style1, style2, style3 });
			styles.ItemStyle = ItemStyle.ImageOnly;
			styles.PreferredDropDownColumns = 2;
			styles.SharedPropsInternal.Caption = LookupString(35938);
			checkSelection.SharedPropsInternal.Caption = LookupString(35148);
			appearance21.Image = resources.GetObject(LookupString(37532));
			spellCheck.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
			spellCheck.SharedPropsInternal.Caption = LookupString(37572);
			imageTool.SharedPropsInternal.Caption = LookupString(36888);
			highlight.DropDownArrowStyle = DropDownArrowStyle.SegmentedStateButton;
			highlight.ReplaceableColor = Color.Yellow;
			highlight.SelectedColor = Color.Yellow;
			appearance22.Image = resources.GetObject(LookupString(37604));
			highlight.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
			appearance23.Image = 42;
			justify.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
			appearance24.Image = resources.GetObject(LookupString(37644));
			clearFormat.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
			appearance25.Image = resources.GetObject(LookupString(37684));
			link.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
			link.SharedPropsInternal.Caption = LookupString(35020);
			appearance26.Image = resources.GetObject(LookupString(37724));
			suggestion.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
			appearance27.Image = resources.GetObject(LookupString(37764));
			suggestion.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
			suggestion.SharedPropsInternal.Caption = LookupString(35282);
			suggestion.SharedPropsInternal.ToolTipText = LookupString(37804);
			appearance28.Image = resources.GetObject(LookupString(37892));
			close.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
			close.SharedPropsInternal.Caption = LookupString(35308);
			close.SharedPropsInternal.DescriptionOnMenu = LookupString(37932);
			appearance29.Image = 39;
			tabItem.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
			tabItem.SharedPropsInternal.Caption = LookupString(36116);
			miniToolbarToggle.Checked = true;
			miniToolbarToggle.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			miniToolbarToggle.SharedPropsInternal.Caption = LookupString(35320);
			miniToolbarToggle.ToolbarDisplayStyle = StateButtonToolbarDisplayStyle.Glyph;
			valueAuto.Checked = true;
			valueAuto.OptionSetKey = LookupString(35822);
			valueAuto.SharedPropsInternal.Caption = LookupString(35390);
			valueAuto.ToolbarDisplayStyle = StateButtonToolbarDisplayStyle.Glyph;
			valueFormatted.OptionSetKey = LookupString(35822);
			valueFormatted.SharedPropsInternal.Caption = LookupString(35420);
			valueFormatted.ToolbarDisplayStyle = StateButtonToolbarDisplayStyle.Glyph;
			valueUrl.OptionSetKey = LookupString(35822);
			valueUrl.SharedPropsInternal.Caption = LookupString(35432);
			valueUrl.ToolbarDisplayStyle = StateButtonToolbarDisplayStyle.Glyph;
			this.toolbarsManager.Tools.AddRange(new ToolBase[] { fontName, fontColor, bold, italic, underline, fontSize, picture, undo, colorSchemeLabel, colorSchemeList, alignLeft, alignCenter, alignRight, fontDialog, styles, checkSelection, spellCheck, imageTool, highlight, justify, clearFormat, link, suggestion, close, tabItem, miniToolbarToggle, valueAuto, valueFormatted, valueUrl });
			this.toolbarsManager.GalleryToolActiveItemChange += new GalleryToolItemEventHandler(this.ToolbarsManager_GalleryToolActiveItemChange);
			this.toolbarsManager.GalleryToolItemClick += new GalleryToolItemEventHandler(this.ToolbarsManager_GalleryToolItemClick);
			this.toolbarsManager.ToolClick += new ToolClickEventHandler(this.ToolbarsManager_ToolClick);
			this.toolbarsManager.ToolValueChanged += new ToolEventHandler(this.ToolbarsManager_ToolValueChanged);
			// 
			// textEditor
			// 
			this.textEditor.BorderStyle = UIElementBorderStyle.Solid;
			this.toolbarsManager.SetContextMenuUltra(this.textEditor, LookupString(35246));
			this.textEditor.Dock = DockStyle.Fill;
			this.textEditor.Location = new Point(0, 0);
			this.textEditor.Name = LookupString(37980);
			scrollBarLook.ViewStyle = ScrollBarViewStyle.Office2007;
			this.textEditor.ScrollBarLook = scrollBarLook;
			this.textEditor.Size = new Size(750, 335);
			this.textEditor.TabIndex = 1;
			this.textEditor.UseOsThemes = DefaultableBoolean.False;
			this.textEditor.Value = "";
			this.textEditor.EditStateChanged += new EditStateChangedEventHandler(this.TextEditor_EditStateChanged);
			// 
			// imageList
			// 
			this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(LookupString(38034));
			this.imageList.TransparentColor = Color.White;
			for (int i = 0; i <= 46; i++)
			{
				this.imageList.Images.SetKeyName(i, "");
			}
			// 
			// bottomDockArea
			// 
			this.bottomDockArea.AccessibleRole = AccessibleRole.Grouping;
			this.bottomDockArea.BackColor = Color.FromArgb(255, 255, 255);
			this.bottomDockArea.DockedPosition = DockedPosition.Bottom;
			this.bottomDockArea.ForeColor = SystemColors.ControlText;
			this.bottomDockArea.InitialResizeAreaExtent = 1;
			this.bottomDockArea.Location = new Point(0, 484);
			this.bottomDockArea.Name = LookupString(38082);
			this.bottomDockArea.Size = new Size(752, 1);
			this.bottomDockArea.ToolbarsManager = this.toolbarsManager;
			// 
			// leftDockArea
			// 
			this.leftDockArea.AccessibleRole = AccessibleRole.Grouping;
			this.leftDockArea.BackColor = Color.FromArgb(255, 255, 255);
			this.leftDockArea.DockedPosition = DockedPosition.Left;
			this.leftDockArea.ForeColor = SystemColors.ControlText;
			this.leftDockArea.InitialResizeAreaExtent = 1;
			this.leftDockArea.Location = new Point(0, 149);
			this.leftDockArea.Name = LookupString(38150);
			this.leftDockArea.Size = new Size(1, 335);
			this.leftDockArea.ToolbarsManager = this.toolbarsManager;
			// 
			// rightDockArea
			// 
			this.rightDockArea.AccessibleRole = AccessibleRole.Grouping;
			this.rightDockArea.BackColor = Color.FromArgb(255, 255, 255);
			this.rightDockArea.DockedPosition = DockedPosition.Right;
			this.rightDockArea.ForeColor = SystemColors.ControlText;
			this.rightDockArea.InitialResizeAreaExtent = 1;
			this.rightDockArea.Location = new Point(751, 149);
			this.rightDockArea.Name = LookupString(38214);
			this.rightDockArea.Size = new Size(1, 335);
			this.rightDockArea.ToolbarsManager = this.toolbarsManager;
			// 
			// editorPanel
			// 
			this.editorPanel.ClientArea.Controls.Add(this.textEditor);
			this.editorPanel.Cursor = Cursors.Default;
			this.editorPanel.Dock = DockStyle.Fill;
			this.editorPanel.Location = new Point(1, 149);
			this.editorPanel.Name = LookupString(38280);
			this.editorPanel.Size = new Size(750, 335);
			this.editorPanel.TabIndex = 8;
			// 
			// spellChecker
			// 
			this.spellChecker.ContainingControl = this;
			this.spellChecker.SpellChecked += this.SpellChecker_SpellChecked;
			// 
			// frmEditor
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(752, 485);
			this.Controls.Add(this.editorPanel);
			this.Controls.Add(this.leftDockArea);
			this.Controls.Add(this.rightDockArea);
			this.Controls.Add(this.bottomDockArea);
			this.Controls.Add(this.topDockArea);
			this.Name = LookupString(38324);
			this.Text = LookupString(38324);
			this.Load += new EventHandler(this.frmEditor_Load);
			((System.ComponentModel.ISupportInitialize)this.toolbarsManager).EndInit();
			this.editorPanel.ClientArea.ResumeLayout(false);
			this.editorPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.spellChecker).EndInit();
			this.ResumeLayout(false);
		}
	}
}
