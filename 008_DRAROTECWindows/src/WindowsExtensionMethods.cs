/*
 * Extension methods for WPF code: walking the visual and logical trees, copying text to the
 * clipboard with retries, and positioning or sizing windows either at once or queued on the
 * dispatcher at ContextIdle priority. Others convert between colours and strings, handle ListBox
 * and Xceed DataGridControl items, save and load grid settings as XML, and raise routed events by
 * hand. ToClipboard and the settings methods report the failures they catch through a
 * caller-supplied StringBuilder and a false result. Each Async window method only schedules its
 * synchronous counterpart. GetListBoxItem and GetParentWindow build on GetVisualTreeObjectParent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml.Serialization;
using DRAROTEC.Common.General;
using Xceed.Wpf.DataGrid;
using Xceed.Wpf.DataGrid.Settings;

namespace DRAROTEC.Windows
{
    public static class WindowsExtensionMethods
    {
		/// <summary>
		/// Climbs visual parents, starting with the object itself, until a node's runtime type
		/// equals typeToSearchFor exactly. A derived type does not match, so a search for Window
		/// skips a subclass of Window. Returns null after passing the root without a match, and the
		/// cast throws if the argument is not a DependencyObject.
		/// </summary>
		public static DependencyObject GetVisualTreeObjectParent(this object VisualTreeObject, Type typeToSearchFor)
		{
			DependencyObject node = (DependencyObject)VisualTreeObject;
			while (node != null && !node.GetType().Equals(typeToSearchFor))
				node = VisualTreeHelper.GetParent(node);

			return node;
		}

		/// <summary>
		/// Traces each visual ancestor together with whether Window.GetWindow finds a window for
		/// it; the starting node is always traced first.
		/// </summary>
		public static void TraceVisualTreeForParentWindow(this DependencyObject node)
		{ 
			Trace.WriteLine("========= VISUAL TREE DI " + node.GetType().Name + " ============");
			do
			{
	            Trace.WriteLine(node.GetType().Name + ((Window.GetWindow(node) == null) ? " non ha " : "ha ") + "window.");
	            node = VisualTreeHelper.GetParent(node);
			} while (node != null);
		}

		public static void TraceLogicalTreeForParentWindow(this DependencyObject node)
		{ 
			Trace.WriteLine("========= LOGICAL TREE DI " + node.GetType().Name + " ============");
			while (node != null)
			{
	            Trace.WriteLine(node.GetType().Name + ((Window.GetWindow(node) == null) ? " non ha " : "ha ") + "window.");

				// When an element has no logical parent, the walk falls back to its visual parent
				// so it can continue upward. It stops only when both parents are null.
				var nextNode = LogicalTreeHelper.GetParent(node);
				if (nextNode == null)
				{
					var visualParent = VisualTreeHelper.GetParent(node);
					if (visualParent != null)
					{
						node = visualParent;
						Trace.WriteLine(node.GetType().Name + " ha visual Parent" + visualParent.GetType().Name);
					}
					else
						node = nextNode;
				}
				else
					node = nextNode;
			}
		}

		/// <summary>
		/// Returns true only when both Clear and SetText succeed. An empty string returns false
		/// without touching the clipboard or sbResMsg, and a null sText throws on Length.
		/// </summary>
		public static bool ToClipboard(this String sText, StringBuilder sbResMsg)
		{
			bool bRes = false;

			if (sText.Length > 0)
			{
				// Applies only to COMExceptions that GeneralUtility.IsOpenClipboardFailed accepts.
				// The counter reaches 0 on the fifth such failure, so there are four sleeps (about
				// 800 ms) before the message and hint are appended.
				int iTryCount = 5;
				int iTrySleepTimeInMs = 200;
				bool bContinue = true;
				do
				{
					try
					{
						Clipboard.Clear();
						Clipboard.SetText(sText);
						bRes = true;
						bContinue = false;
					}
					catch (COMException ex)
					{
						if (GeneralUtility.IsOpenClipboardFailed(ex))
						{
							iTryCount--;
							if (iTryCount > 0)
								Thread.Sleep(iTrySleepTimeInMs);
							else
							{
								sbResMsg.AppendLine(ex.Message)
										.Append(Properties.Resources.USRMSGTXT_OPEN_CLIPBOARD_FAILED_HINT);
								bContinue = false;
							}
						}
						else
						{
							// Any other COMException ends the loop at once with its message alone;
							// exceptions of other types are not caught here.
							sbResMsg.Append(ex.Message);
							bContinue = false;
						}
					}
				} while (bContinue);
			}

			return bRes;
		}

		/// <summary>
		/// The change is queued at ContextIdle, below the Render, Loaded and Input priorities, so
		/// it runs after pending layout. Normal switches SizeToContent to WidthAndHeight and
		/// Maximized switches it to Manual, both before WindowState is set; other states leave
		/// SizeToContent as it is.
		/// </summary>
		public static void SetWindowStateAsync(this Window TheWnd, WindowState wndstateNew)
		{
			Action act = () =>
				{
					if (wndstateNew == WindowState.Normal)
					{
						TheWnd.SizeToContent = SizeToContent.WidthAndHeight;
					}
					else
						if (wndstateNew == WindowState.Maximized)
					{
						TheWnd.SizeToContent = SizeToContent.Manual;
					}
					TheWnd.WindowState = wndstateNew;
				};
			TheWnd.Dispatcher.BeginInvoke(act, DispatcherPriority.ContextIdle, null);
		}

		/// <summary>
		/// Deferring CenterOnScreen lets it read ActualWidth and ActualHeight after pending layout
		/// has run.
		/// </summary>
		public static void CenterOnScreenAsync(this Window TheWnd, double dMargin = 0, bool bNewLayout = true)
		{
			Action<double, bool> act = TheWnd.CenterOnScreen;
			TheWnd.Dispatcher.BeginInvoke(act, DispatcherPriority.ContextIdle, dMargin, bNewLayout);
		}

		/// <summary>
		/// Centers the window within SystemParameters.WorkArea and then shifts it by dMargin.
		/// Example: a work area 1920 wide at Left 0, a window 800 wide and a margin of 10 give Left
		/// = (1920-800)/2 + 0 + 10 = 570. A window wider than the work area is pinned to Left =
		/// dMargin and shrunk to the work-area width minus two resize borders and two margins. The
		/// height axis follows the same rules.
		/// </summary>
		public static void CenterOnScreen(this Window TheWnd, double dMargin = 0, bool bNewLayout = true)
		{
			Rect workArea = SystemParameters.WorkArea;
			if (workArea.Width >= TheWnd.ActualWidth)
			{
	            TheWnd.Left = (workArea.Width - TheWnd.ActualWidth) / 2 + workArea.Left;
	            TheWnd.Left += dMargin;
			}
			else
			{
				TheWnd.Left = dMargin;
	            TheWnd.Width = workArea.Width - SystemParameters.ResizeFrameVerticalBorderWidth * 2;
	            TheWnd.Width -= dMargin * 2;
	            TheWnd.RenderSize = new Size(TheWnd.Width, TheWnd.ActualHeight);
			}
			if (workArea.Height >= TheWnd.ActualHeight)
			{
	            TheWnd.Top = (workArea.Height - TheWnd.ActualHeight) / 2 + workArea.Top;
	            TheWnd.Top += dMargin;
			}
			else
			{
				TheWnd.Top = dMargin;
	            TheWnd.Height = workArea.Height - SystemParameters.ResizeFrameHorizontalBorderHeight * 2;
	            TheWnd.Height -= dMargin * 2;
	            TheWnd.RenderSize = new Size(TheWnd.ActualWidth, TheWnd.Height);
			}
			// Forces a synchronous layout pass and a redraw so the new position and size show at
			// once rather than on the next pass.
			if (bNewLayout)
			{
	            TheWnd.UpdateLayout();
	            TheWnd.InvalidateVisual();
			}
		}

		public static void ResizeToScreenWidthAsync(this Window TheWnd, double dMargin = 0)
		{
			Action<double> act = TheWnd.ResizeToScreenWidth;
			TheWnd.Dispatcher.BeginInvoke(act, DispatcherPriority.ContextIdle, dMargin);
		}

		/// <summary>
		/// Unlike CenterOnScreen, this always resizes, even when the window already fits, and
		/// touches only Left and Width. Example: a 1920 work area, a 4-pixel border and a margin of
		/// 10 give Left 10 and Width 1920 - 8 - 20 = 1892.
		/// </summary>
		public static void ResizeToScreenWidth(this Window TheWnd, double dMargin = 0)
		{
			Rect workArea = SystemParameters.WorkArea;
			double dWndVerticalBorderWidth = 0;
			// Nel caso non ci sia una window bar lo spazio evidenziato come effettivo spazio di riferimento risulta minore; nessuno spazio viene considerato occupato dal bordo della window
			if (TheWnd.WindowStyle != WindowStyle.None)
			{
				dWndVerticalBorderWidth = SystemParameters.ResizeFrameVerticalBorderWidth;
			}
			TheWnd.Left = dMargin;
            TheWnd.Width = workArea.Width - dWndVerticalBorderWidth * 2;
            TheWnd.Width -= dMargin * 2;
            TheWnd.RenderSize = new Size(TheWnd.Width, TheWnd.ActualHeight);

            TheWnd.UpdateLayout();
            TheWnd.InvalidateVisual();
		}

		/// <summary>
		/// Restituisce il colore associato al Brush sotto forma di stringa ARGB (#AARRGGBB)
		/// </summary>
		/// <param name="ThisBrush">il Brush, se <seealso cref="SolidColorBrush"/>  valorizzata a null viene sollevata un' eccezione <seealso cref="ArgumentNullException"/> </param>
		/// <returns>La stringa nel formato #AARRGGBB</returns>
		public static string ToARGB(this SolidColorBrush ThisBrush)
		{
			if (ThisBrush == null)
				throw new ArgumentNullException();

			// Each channel is written as two uppercase hex digits, so opaque red gives #FFFF0000,
			// the format ToColor reads back.
			return $"#{ThisBrush.Color.A:X2}{ThisBrush.Color.R:X2}{ThisBrush.Color.G:X2}{ThisBrush.Color.B:X2}";
		}

		/// <summary>
		/// Produce il colore rappresentato dalla stringa strARGB o se strARGB
		/// non è valorizzata correttamente il colore bianco trasparente ( equivalente a #00FFFFFF )
		/// </summary>
		/// <param name="strARGB">La stringa in formato #AARRGGBB</param>
		/// <returns>il colore associato</returns>
		public static Color ToColor(this String strARGB)
		{
			// The defaults give transparent white. Only a 9-character string starting with '#' is
			// parsed, so #RRGGBB keeps all the defaults. A channel whose two characters are not
			// valid hex becomes 0 rather than its default, because TryParse sets its out value to
			// 0 on failure. A null string throws.
			byte a = 0;
			byte r = 255;
			byte g = 255;
			byte b = 255;

			if (strARGB.Length == 9 && strARGB[0] == '#')
			{
				byte.TryParse(strARGB.Substring(1, 2), System.Globalization.NumberStyles.HexNumber, null, out a);
				byte.TryParse(strARGB.Substring(3, 2), System.Globalization.NumberStyles.HexNumber, null, out r);
				byte.TryParse(strARGB.Substring(5, 2), System.Globalization.NumberStyles.HexNumber, null, out g);
				byte.TryParse(strARGB.Substring(7, 2), System.Globalization.NumberStyles.HexNumber, null, out b);
			}

			return Color.FromArgb(a, r, g, b);
		}

		public static string ToHTMLColoredLabel(this String sText, string sColorName)
		{
			// Both values are inserted verbatim; for example, ("Err", "red") gives <label
			// style='color:red'>Err</label>.
			return string.Format("<label style='color:{0}'>{1}</label>", sColorName, sText);
		}

		/// <summary>
		/// Every occurrence of placeholder 1 is replaced before placeholder 2 is searched, so text
		/// substituted for the first can itself be matched by the second. An empty placeholder is
		/// skipped because StringBuilder.Replace rejects an empty old value.
		/// </summary>
		public static void SetText(this TextBlock TXTBLK, String strTxtBase, String strPlaceHolder1, String strTxt1ToReplace, String strPlaceHolder2, String strTxt2ToReplace)
		{
			StringBuilder sbTxt = new StringBuilder();
			sbTxt.Append(strTxtBase);
			if (strPlaceHolder1.Length > 0)
				sbTxt.Replace(strPlaceHolder1, strTxt1ToReplace);
			if (strPlaceHolder2.Length > 0)
				sbTxt.Replace(strPlaceHolder2, strTxt2ToReplace);
			TXTBLK.Text = sbTxt.ToString();
		}

		/// <summary>
		/// The selection is cleared first. Text is then set in a callback queued at Normal priority
		/// on the calling thread's dispatcher, after the selection change has been processed.
		/// </summary>
		public static void UnselectItem(this ComboBox CBOX, string strNewTextValue)
		{
			CBOX.SelectedIndex = -1;
			Dispatcher.CurrentDispatcher.BeginInvoke(
				new ThreadStart(() =>
				{
					CBOX.Text = strNewTextValue;
				}));
		}

		/// <summary>
		/// Uses SelectedIndex as an index into ItemsSource. Returns that index, or -1 when nothing
		/// was selected or the source list rejected the removal. The selection is cleared whenever
		/// an item was selected, even if the removal failed.
		/// </summary>
		public static Int32 RemoveSelectedItem(this ListBox LISTBOX)
		{
			var iRemovedItemIdx = LISTBOX.SelectedIndex;
			if (iRemovedItemIdx != -1)
			{
				try
				{
					((IList)LISTBOX.ItemsSource).RemoveAt(iRemovedItemIdx);
				}
				catch (InvalidOperationException)
				{
					iRemovedItemIdx = -1;
				}
				catch (ArgumentOutOfRangeException)
				{
					iRemovedItemIdx = -1;
				}
				catch (NotSupportedException)
				{
					iRemovedItemIdx = -1;
				}

				LISTBOX.UnselectAll();
			}

			return iRemovedItemIdx;
		}

		/// <summary>
		/// Removes by value. A NotSupportedException, as from a fixed-size or read-only list, is
		/// swallowed, and the selection is cleared either way; a null Item does nothing.
		/// </summary>
		public static void RemoveItem(this ListBox LISTBOX, object Item)
		{
			if (Item != null)
			{
				try
				{
					((IList)LISTBOX.ItemsSource).Remove(Item);
				}
				catch (NotSupportedException) { }

				LISTBOX.UnselectAll();
			}
		}

		/// <summary>
		/// Restituisce l' item associato al visual element del ListBox <paramref name="LISTBOX"/>
		/// sul quale è avvenuto l' input dell' utente <paramref name="VisualTreeObject"/>
		/// </summary>
		/// <param name="LISTBOX">Il ListBox</param>
		/// <param name="VisualTreeObject"> L' input dell' utente (tipicamente un evento)</param>
		/// <returns>L' item</returns>
		public static Object GetListBoxItem(this ListBox LISTBOX, Object VisualTreeObject)
		{
			// Maps a clicked element, such as an event's OriginalSource, up to its ListBoxItem
			// container and then to the data item. Returns null when no ancestor has exactly the
			// ListBoxItem type.
			Type typeToBeSearched = typeof(ListBoxItem);
			var currentListBoxItem = VisualTreeObject.GetVisualTreeObjectParent(typeToBeSearched);
			if (currentListBoxItem == null)
				return null;

			return LISTBOX.ItemContainerGenerator.ItemFromContainer(currentListBoxItem);
		}

		/// <summary>
		/// Restituisce il ListBoxItem che è a capo della selezione attuale
		/// del ListBox <paramref name="LISTBOX"/>
		/// </summary>
		/// <param name="LISTBOX">Il ListBox</param>
		/// <returns>ll ListBoxItem o null se non ci sono item selezionati</returns>
		public static Object GetSelectedListBoxItemContainer(this ListBox LISTBOX)
		{
			// Returns null both when nothing is selected and when no container has been generated
			// for the selected item.
			if (LISTBOX.SelectedIndex > -1)
				return LISTBOX.ItemContainerGenerator.ContainerFromItem(LISTBOX.SelectedItem) as ListBoxItem;

			return null;
		}

		public static void Refresh(this DataGridControl XCEED_DG)
		{
			// Only refreshes when ItemsSource is an Xceed DataGridCollectionView; any other source
			// is left untouched.
			DataGridCollectionView cv = XCEED_DG.ItemsSource as DataGridCollectionView;
			if (cv != null)
			{
				cv.Refresh();
			}
		}

		/// <summary>
		/// Seleziona tutti gli item del grid e gli assegna il focus.
		/// </summary>
		public static void SelectAll(this DataGridControl XCEED_DG)
		{
			// Adds items one by one, skipping nulls and items already selected, so the existing
			// selection is kept rather than replaced.
			foreach (var item in ((ItemsControl)XCEED_DG).Items)
			{
				if (item != null && !XCEED_DG.SelectedItems.Contains(item))
				{
					XCEED_DG.SelectedItems.Add(item);
				}
			}
			XCEED_DG.Focus();
		}

		public static void ClearSelectedItemsAsync(this DataGridControl XCEED_DG, UIElement uiElem)
		{
			// The clear is queued on uiElem's dispatcher at ContextIdle, so it runs after pending
			// work rather than during the caller's handling.
			uiElem.Dispatcher.BeginInvoke((Action)(() =>
			{
				XCEED_DG.SelectedItems.Clear();
			}), DispatcherPriority.ContextIdle);
		}

		/// <summary>
		/// The row's Tag holds a percentage, parsed with the current culture. For example,
		/// ActualHeight 400 and Tag "25" give a grid height of 100. A Tag that is zero, negative or
		/// unparsable, or a row with no height yet, leaves Height unchanged.
		/// </summary>
		public static void BestHeightFitInGridRow(this DataGridControl XCEED_DG, RowDefinition uiElem)
		{
			if (uiElem.ActualHeight > 0 && uiElem.Tag != null)
			{
				double dPercent = 0;
				double.TryParse(uiElem.Tag.ToString(), out dPercent);
				if (dPercent > 0)
				{
					XCEED_DG.Height = uiElem.ActualHeight * (dPercent / 100);
				}
			}
		}

		/// <summary>
		/// Clears the selection, then gives each column its fitted width; columns whose fitted
		/// width is not positive keep their current width.
		/// </summary>
		public static void AutoSizeColumns(this DataGridControl XCEED_DG)
		{
			XCEED_DG.SelectedItems.Clear();
			for (int i = 0; i < XCEED_DG.Columns.Count; i++)
			{
				var col = XCEED_DG.Columns[i];
				if (col != null && col.GetFittedWidth() > 0)
				{
					col.Width = col.GetFittedWidth();
				}
			}
		}

		/// <summary>
		/// Does nothing when ITEM has no realized DataRow container. The same holds for
		/// CollapseSelectedRow.
		/// </summary>
		public static void DisableRowToolTip(this DataGridControl XCEED_DG, Object ITEM)
		{
			var rowControl = XCEED_DG.GetContainerFromItem(ITEM) as DataRow;
			if (rowControl != null)
			{
				ToolTipService.SetIsEnabled(rowControl, false);
			}
		}

		/// <summary>
		/// Only the current row container is collapsed; the item itself stays in the source.
		/// </summary>
		public static void CollapseSelectedRow(this DataGridControl XCEED_DG, Object ITEM)
		{
			var rowControl = XCEED_DG.GetContainerFromItem(ITEM) as DataRow;
			if (rowControl != null)
			{
				rowControl.Visibility = Visibility.Collapsed;
			}
		}

		/// <summary>
		/// Returns true on success. Messages from the caught I/O and security failures are appended
		/// to sbResMsg, and each of them returns false.
		/// </summary>
		public static bool SaveUserSettingsToXml(this DataGridControl XCEED_DG, string strOutputFileName, UserSettings KindOfUserSettings, StringBuilder sbResMsg)
		{
			bool bRes = false;
			try
			{
				// Settings are gathered before the file is opened, so an exception here leaves any
				// existing file untouched. FileMode.Create then overwrites it. Exceptions of types
				// not listed below, such as those from XmlSerializer, propagate to the caller.
				SettingsRepository settingsRepos = new SettingsRepository();
				XCEED_DG.SaveUserSettings(settingsRepos, KindOfUserSettings);
				var xmlSerializer = new XmlSerializer(typeof(SettingsRepository));
				using (var fs = new FileStream(strOutputFileName, FileMode.Create))
				{
					xmlSerializer.Serialize(fs, settingsRepos);
				}
				bRes = true;
			}
			catch (UnauthorizedAccessException ex)
			{
				sbResMsg.Append(ex.Message);
			}
			catch (SecurityException ex)
			{
				sbResMsg.Append(ex.Message);
			}
			catch (DirectoryNotFoundException ex)
			{
				sbResMsg.Append(ex.Message);
			}
			catch (PathTooLongException ex)
			{
				sbResMsg.Append(ex.Message);
			}
			catch (IOException ex)
			{
				sbResMsg.Append(ex.Message);
			}

			return bRes;
		}

		/// <summary>
		/// The file is deserialized first and only then applied to the grid. A missing file returns
		/// true with no message and nothing loaded, while a missing directory is reported and
		/// returns false.
		/// </summary>
		public static bool LoadUserSettingsFromXml(this DataGridControl XCEED_DG, string strInputFileName, StringBuilder sbResMsg)
		{
			bool bRes = false;
			try
			{
				SettingsRepository settingsRepos;
				using (var fs = new FileStream(strInputFileName, FileMode.Open, FileAccess.Read))
				{
					var xmlSerializer = new XmlSerializer(typeof(SettingsRepository));
					settingsRepos = xmlSerializer.Deserialize(fs) as SettingsRepository;
				}
				XCEED_DG.LoadUserSettings(settingsRepos, (UserSettings)0x7FFFFFF);
				bRes = true;
			}
			catch (UnauthorizedAccessException ex)
			{
				sbResMsg.Append(ex.Message);
			}
			catch (SecurityException ex)
			{
				sbResMsg.Append(ex.Message);
			}
			catch (DirectoryNotFoundException ex)
			{
				sbResMsg.Append(ex.Message);
			}
			catch (FileNotFoundException)
			{ // è più facile  ignorarlo che non usare un marchingegno alla FileExists(),Delete(),FileExists(),Create()
				return true;
			}
			catch (PathTooLongException ex)
			{
				sbResMsg.Append(ex.Message);
			}
			catch (IOException ex)
			{
				sbResMsg.Append(ex.Message);
			}

			return bRes;
		}

		#region RoutedEvent call manually

		/// <summary>
		/// No source is set on the args, so RaiseEvent uses uiElem as the source, and routing
		/// follows the event's own strategy.
		/// </summary>
		public static void RaiseRoutedEvent(this UIElement uiElem, RoutedEvent rtdEvent)
		{
			var evDesc = new RoutedEventArgs();
			evDesc.RoutedEvent = rtdEvent;
			uiElem.RaiseEvent(evDesc);
		}

		/// <summary>
		/// Builds a KeyDown for TheKey from the primary keyboard with timestamp 0. Only
		/// KeyDownEvent is raised, with no preview or KeyUp event, and the PresentationSource is
		/// null when uiElem is not connected to one.
		/// </summary>
		public static void RaiseKeyboardRoutedEvent(this UIElement uiElem, Key TheKey)
		{
			var evDesc = new KeyEventArgs(Keyboard.PrimaryDevice, PresentationSource.FromVisual(uiElem), 0, TheKey);
			evDesc.RoutedEvent = Keyboard.KeyDownEvent;
			uiElem.RaiseEvent(evDesc);
		}
		#endregion

		/// <summary>
		/// Returns null when neither Window.GetWindow nor the exact-type visual-tree climb finds a
		/// window.
		/// </summary>
		public static Window GetParentWindow(this UIElement uiElem)
		{
			Window window = Window.GetWindow(uiElem);
			if (window == null)
			{ // in quasi tutti i casi non serve la ricerca nel parent via la visual tree
				// poichè la Window.GetWindow(x) xche per Control con TemplateBinding va via la visual , 
				// tuttavia per soli componenti remoti che potrebbero non trovarsi sotto la visual tree 
				Type typeToBeSearched = typeof(Window);
				var parentNode = uiElem.GetVisualTreeObjectParent(typeToBeSearched);
				if (parentNode != null)
					window = parentNode as Window;
			}

			bool bIsInDesignMode = DesignerProperties.GetIsInDesignMode(uiElem);

			return window;
		}

		/// <summary>
		/// Clears the logical focus within uiElem's focus scope, then the keyboard focus, so
		/// neither keeps pointing at the old element.
		/// </summary>
		public static void ResetFocus(this UIElement uiElem)
		{
			FocusManager.SetFocusedElement(FocusManager.GetFocusScope(uiElem), null);
			Keyboard.ClearFocus();
		}
	}
}
