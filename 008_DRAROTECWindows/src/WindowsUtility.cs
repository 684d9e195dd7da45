using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Microsoft.Win32;

namespace DRAROTEC.Windows
{
	public static class WindowsUtility
	{
		/// <summary>
		/// Sets Italian culture on the current thread only. The Language override makes WPF
		/// bindings format with it, because they otherwise default to en-US. OverrideMetadata
		/// throws if called twice for the same type, so this must run once, before any window is
		/// created.
		/// </summary>
		public static void SetCurrentCulture(bool bUserSettingsOverrideDefaultCultureSettings = true)
		{
			var culture = new CultureInfo("it-IT", bUserSettingsOverrideDefaultCultureSettings);
			Thread.CurrentThread.CurrentUICulture = culture;
			Thread.CurrentThread.CurrentCulture = culture;

			FrameworkPropertyMetadata frameworkPropertyMetadata = 
				new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(Thread.CurrentThread.CurrentUICulture.Name));
			FrameworkElement.LanguageProperty.OverrideMetadata(typeof( FrameworkElement), frameworkPropertyMetadata);
		}

		/// <summary>
		/// Depth-first, in child order: it returns the first match at any depth, not the nearest
		/// one. Returns null when there is no match.
		/// </summary>
		public static T GetChildOfType<T>(DependencyObject depObj)
			where T : DependencyObject
		{
			if (depObj == null)
				return null;

			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
			{
				var child = VisualTreeHelper.GetChild(depObj, i);

				var result = (child as T) ?? GetChildOfType<T>(child);
				if (result != null) return result;
			}
			return null;
		}

		/// <summary>
		/// Apre la finestra di dialogo di sistema per la scelta di un file path e nome.
		/// </summary>
		/// <returns>Restituisce un array di stringhe con il path dei file selezionati</returns>
		public static string[] OpenFileDialog(Window ParentWnd, string sTitle, string sFilter, int iFilterIndex, out bool bRes,
				bool bRestoreDir = true, bool bMultiSel = true,
				bool bCheckFileExists = true, bool bCheckPathExists = true)
		{
			Microsoft.Win32.OpenFileDialog dlgOpen = new Microsoft.Win32.OpenFileDialog();
			dlgOpen.RestoreDirectory = bRestoreDir; // Memorizza la directory in uso prima di aprire la window
			dlgOpen.Title = sTitle;
			dlgOpen.Multiselect = bMultiSel;
			dlgOpen.Filter = sFilter;
			dlgOpen.FilterIndex = iFilterIndex;
			dlgOpen.CheckFileExists = bCheckFileExists;
			dlgOpen.CheckPathExists = bCheckPathExists;

			// The cast works because a modal dialog returns true or false. Cancelling yields an
			// empty array, not null.
			bRes = (bool)dlgOpen.ShowDialog(ParentWnd);
			if (bRes == false)
				return new string[] {};
			else
				return dlgOpen.FileNames;

		}

		/// <summary>
		/// Returns true if 
		/// 1.	item container is a child of a vertical StackPanel, or
		/// 2.	could not detect the parent StackPanel control type, or
		/// 3.	item container is null
		/// Returns false if item container is a child of a horizontal StackPanel
		/// </summary>
		public static bool HasVerticalOrientation(FrameworkElement itemContainer)
		{
			bool retVal = true;

			if (itemContainer != null)
			{
				Panel panelChosenItemContainer = VisualTreeHelper.GetParent(itemContainer) as Panel;

				StackPanel stackPanelChosenItemContainer;
				WrapPanel wrapPanelChosenItemContainer;
				if (
					(stackPanelChosenItemContainer = panelChosenItemContainer as StackPanel) != null
					)
				{
					retVal = stackPanelChosenItemContainer.Orientation == Orientation.Vertical;
				}
				else if (
					(wrapPanelChosenItemContainer = panelChosenItemContainer as WrapPanel) != null
					)
				{
					retVal = wrapPanelChosenItemContainer.Orientation == Orientation.Vertical;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Without an ItemsSource the item goes straight into Items. A generic list passed as data
		/// is inserted element by element at consecutive indices, so order is kept. A source that
		/// is neither IList nor IList&lt;T&gt; is left unchanged.
		/// </summary>
		public static void InsertDataInItemsControl(ItemsControl itemsControl, Object DataToInsert, int insertionIndex)
		{
			if (DataToInsert != null)
			{
				IEnumerable collection = itemsControl.ItemsSource;
				if (collection == null)
				{
					itemsControl.Items.Insert(insertionIndex, DataToInsert);
				}
				else
				{
					if (collection is IList)
					{
						if (DataToInsert.GetType().GetInterface("IList`1") != null)
						{
							List<Object> dataList;
							if (DataToInsert is List<Object>)
								dataList = DataToInsert as List<Object>;
							else
								dataList = (DataToInsert as IEnumerable).Cast<Object>().ToList();
							foreach (var item in dataList)
							{
								(collection as IList).Insert(insertionIndex, item); //indexDropTarget pieno
								insertionIndex++;
							}
						}
						else
							(collection as IList).Insert(insertionIndex, DataToInsert); // indexDropTarget pieno
					}
					else
					{
						Type colType = collection.GetType();
						if (colType.GetInterface("IList`1") != null)
						{
							colType.GetMethod("Insert").Invoke(collection, new object[] { insertionIndex, DataToInsert });
						}
					}
				}
			}

		}

		/// <summary>
		/// Indices come from Items, the view, and are applied to the source, so the source must be
		/// unsorted and unfiltered. When the data is a list, the return value is the index of the
		/// last element found, or -1.
		/// </summary>
		public static int RemoveDataFromItemsControl(ItemsControl itemsControl, Object DataToRemove)
		{
			int IndexOfRemoved = (-1);
			if (DataToRemove != null)
			{
				IEnumerable collection = itemsControl.ItemsSource;
				if (collection == null)
				{
					IndexOfRemoved = itemsControl.Items.IndexOf(DataToRemove);
					if (IndexOfRemoved != (-1))
						itemsControl.Items.RemoveAt(IndexOfRemoved);
				}
				else
				{
					if (collection is IList)
					{
						if (DataToRemove.GetType().GetInterface("IList`1") != null)
						{
							List<Object> dataList;
							if (DataToRemove is List<Object>)
								dataList = DataToRemove as List<Object>;
							else
								dataList = (DataToRemove as IEnumerable).Cast<Object>().ToList();
							int i = (-1);
							while (++i < dataList.Count)
							{
								var item = dataList[i];
								// The index is looked up again for each element, because every
								// removal shifts the ones after it.
								IndexOfRemoved = itemsControl.Items.IndexOf(item);
								if (IndexOfRemoved != (-1))
									(collection as IList).RemoveAt(IndexOfRemoved);
							}
						}
						else
						{
							IndexOfRemoved = itemsControl.Items.IndexOf(DataToRemove);
							if (IndexOfRemoved != (-1))
								(collection as IList).RemoveAt(IndexOfRemoved);
						}
					}
					else
					{
						Type colType = collection.GetType();
						if (colType.GetInterface("IList`1") != null)
						{
							IndexOfRemoved = itemsControl.Items.IndexOf(DataToRemove);
							if (IndexOfRemoved != (-1))
								colType.GetMethod("RemoveAt").Invoke(collection, new object[] { IndexOfRemoved });
						}
					}
				}
			}

			return IndexOfRemoved;
		}

		/// <summary>
		/// Returns true if
		/// 1. The mouse cursor is on the left half of the item container for a horizontal orientation, or
		/// 2. The mouse cursor is on the upper half of the item container for a vertical orientation
		/// Returns false otherwise
		/// </summary>
		public static bool IsInFirstHalf(FrameworkElement container, Point clickedPoint, bool hasVerticalOrientation)
		{
			if (hasVerticalOrientation)
			{
				// Points exactly at the midpoint count as the second half.
				return clickedPoint.Y < container.ActualHeight / 2;
			}
			else
			{
				return clickedPoint.X < container.ActualWidth / 2;
			}
		}

		/// <summary>
		/// Returns true if the horizontal or vertical (or both) distance
		/// between current position and initial mouse position
		/// is large enough
		/// This means that the movement is large enough for
		/// a drag and drop operation
		/// </summary>
		public static bool IsMovementBigEnough(Point initialMousePosition, Point currentPosition)
		{
			// Either axis reaching the system drag threshold is enough.
			return (Math.Abs(currentPosition.X - initialMousePosition.X) >= SystemParameters.MinimumHorizontalDragDistance ||
				Math.Abs(currentPosition.Y - initialMousePosition.Y) >= SystemParameters.MinimumVerticalDragDistance);
		}


	}
}
