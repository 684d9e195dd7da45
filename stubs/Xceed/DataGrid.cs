// Stands in for the Xceed WPF controls (Xceed.Wpf.DataGrid): the members 008 and 009 use, on WPF controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Xceed.Wpf.DataGrid.Settings;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/datagrid", "Xceed.Wpf.DataGrid")]

namespace Xceed.Wpf.DataGrid
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    /// <summary>
    /// Here this is just a ListCollectionView, without the Xceed view's own ItemProperties
    /// collection. The columns are read through WPF's IItemProperties instead.
    /// </summary>
    public class DataGridCollectionView : ListCollectionView
    {
        public DataGridCollectionView(System.Collections.IList list) : base(list) { }
    }

    public class DataGridCollectionViewSource : CollectionViewSource
    {
        public DataGridCollectionViewSource() { CollectionViewType = typeof(DataGridCollectionView); }
    }

    /// <summary>
    /// Carries no data in this stub. The real arguments list the changed selections in
    /// SelectionInfos.
    /// </summary>
    public class DataGridSelectionChangedEventArgs : EventArgs { }

    public class Column : DependencyObject
    {
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(Column), new PropertyMetadata(120d));
        public double Width { get => (double)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
        public string FieldName { get; set; }
        public string Title { get; set; }
        internal DataGridControl Grid;

        public double GetFittedWidth()
        {
            int i = Grid.Columns.IndexOf(this);
            var h = new TextBlock { Text = Title, FontWeight = FontWeights.Bold, Margin = new Thickness(2, 0, 2, 0) };
            h.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            double w = h.DesiredSize.Width;
            foreach (var item in Grid.Items)
                if (Grid.GetContainerFromItem(item) is DataRow r && r.Cells.Children.Count > i)
                {
                    var t = ((Border)r.Cells.Children[i]).Child;
                    t.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    w = Math.Max(w, t.DesiredSize.Width);
                }
            return w;
        }
    }

    public class DataGridContext
    {
        internal readonly DataGridControl Grid;
        internal DataGridContext(DataGridControl grid)
        {
            Grid = grid;
            SelectedItems.CollectionChanged += (s, e) => grid.Master.OnSelectionChanged();
        }
        public CollectionView Items => Grid.Items;
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
        public DependencyObject GetContainerFromItem(object item) => Grid.GetContainerFromItem(item);
    }

    public class DataRow : ContentControl
    {
        public static readonly DependencyProperty SelectionBackgroundProperty = Look("SelectionBackground", SystemColors.HighlightBrush);
        public static readonly DependencyProperty SelectionForegroundProperty = Look("SelectionForeground", SystemColors.HighlightTextBrush);
        public static readonly DependencyProperty InactiveSelectionBackgroundProperty = Look("InactiveSelectionBackground", SystemColors.InactiveSelectionHighlightBrush);
        public static readonly DependencyProperty InactiveSelectionForegroundProperty = Look("InactiveSelectionForeground", SystemColors.InactiveSelectionHighlightTextBrush);
        static DependencyProperty Look(string name, Brush def) =>
            DependencyProperty.Register(name, typeof(Brush), typeof(DataRow), new PropertyMetadata(def, (d, e) => ((DataRow)d).UpdateLook()));

        public Brush SelectionBackground { get => (Brush)GetValue(SelectionBackgroundProperty); set => SetValue(SelectionBackgroundProperty, value); }
        public Brush SelectionForeground { get => (Brush)GetValue(SelectionForegroundProperty); set => SetValue(SelectionForegroundProperty, value); }
        public Brush InactiveSelectionBackground { get => (Brush)GetValue(InactiveSelectionBackgroundProperty); set => SetValue(InactiveSelectionBackgroundProperty, value); }
        public Brush InactiveSelectionForeground { get => (Brush)GetValue(InactiveSelectionForegroundProperty); set => SetValue(InactiveSelectionForegroundProperty, value); }

        internal DataGridControl Grid;
        internal readonly StackPanel Cells = new StackPanel { Orientation = Orientation.Horizontal, Background = Brushes.Transparent };
        internal readonly StackPanel Details = new StackPanel();

        public DataRow() { Content = new StackPanel { Children = { Cells, Details } }; }

        internal void Attach(DataGridControl grid, object item)
        {
            Grid = grid;
            DataContext = item;
            Cells.Children.Clear();
            foreach (var c in grid.Columns)
            {
                var t = new TextBlock { Margin = new Thickness(2, 0, 2, 0) };
                t.SetBinding(TextBlock.TextProperty, new Binding(c.FieldName));
                var b = new Border { Child = t };
                b.SetBinding(WidthProperty, new Binding("Width") { Source = c });
                Cells.Children.Add(b);
            }
            UpdateDetails();
            UpdateLook();
        }

        internal void UpdateDetails()
        {
            foreach (DataGridControl d in Details.Children) d.Context.SelectedItems.Clear();
            Details.Children.Clear();
            if (Grid.AreDetailsExpanded(DataContext) && DataContext is DataRowView v)
                foreach (DataRelation rel in v.DataView.Table.ChildRelations)
                    Details.Children.Add(new DataGridControl { parent = Grid, key = Grid.key + rel.RelationName + ".", SelectionMode = Grid.SelectionMode,
                        ReadOnly = Grid.ReadOnly, Margin = new Thickness(16, 0, 0, 4), ItemsSource = v.CreateChildView(rel) });
        }

        internal void UpdateLook()
        {
            if (Grid == null) return;
            bool sel = Grid.Context.SelectedItems.Contains(DataContext), act = Grid.Master.IsKeyboardFocusWithin;
            Cells.Background = sel ? (act ? SelectionBackground : InactiveSelectionBackground) : Brushes.Transparent;
            if (sel) TextElement.SetForeground(Cells, act ? SelectionForeground : InactiveSelectionForeground);
            else Cells.ClearValue(TextElement.ForegroundProperty);
        }

        /// <summary>
        /// Only the mouse selects rows here. The real grid also moves and selects with the
        /// keyboard.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (Grid == null) return;
            Grid.Select(DataContext);
            Grid.Master.Focus();
            e.Handled = true;
        }
    }

    public class DataGridControl : ItemsControl
    {
        static DataGridControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DataGridControl), new FrameworkPropertyMetadata(typeof(DataGridControl)));
        }

        /// <summary>
        /// ReadOnly is only stored and passed on to detail grids. Cells are always TextBlocks, so
        /// rows can't be edited, unlike the real grid with ReadOnly false.
        /// </summary>
        public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register("ReadOnly", typeof(bool), typeof(DataGridControl));
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(SelectionMode), typeof(DataGridControl), new PropertyMetadata(SelectionMode.Extended));
        public bool ReadOnly { get => (bool)GetValue(ReadOnlyProperty); set => SetValue(ReadOnlyProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }

        public event EventHandler<DataGridSelectionChangedEventArgs> SelectionChanged;
        public event EventHandler ItemsSourceChangeCompleted;

        internal DataGridControl parent;
        internal string key = "";
        internal readonly DataGridContext Context;
        readonly HashSet<object> expanded = new HashSet<object>();
        readonly Dictionary<string, double> widths = new Dictionary<string, double>();

        public DataGridControl() { Context = new DataGridContext(this); }

        internal DataGridControl Master => parent?.Master ?? this;
        public ObservableCollection<Column> Columns { get; } = new ObservableCollection<Column>();
        public ObservableCollection<object> SelectedItems => Context.SelectedItems;
        public object SelectedItem => Context.SelectedItems.FirstOrDefault();
        public object CurrentItem { get; set; }
        public IList<DataGridContext> SelectedContexts => AllContexts.Where(c => c.SelectedItems.Count > 0).ToList();

        IEnumerable<DataGridContext> AllContexts => new[] { Context }.Concat(GetChildContexts().SelectMany(c => c.Grid.AllContexts));

        IEnumerable<DataRow> Rows => Items.Cast<object>().Select(GetContainerFromItem).OfType<DataRow>();

        public IEnumerable<DataGridContext> GetChildContexts() =>
            Rows.Where(r => expanded.Contains(r.DataContext)).SelectMany(r => r.Details.Children.OfType<DataGridControl>()).Select(g => g.Context).ToList();

        public static DataGridContext GetDataGridContext(DependencyObject d)
        {
            while (d != null && !(d is DataGridControl)) d = VisualTreeHelper.GetParent(d);
            return (d as DataGridControl)?.Context;
        }

        public DependencyObject GetContainerFromItem(object item) => ItemContainerGenerator.ContainerFromItem(item);

        public bool AreDetailsExpanded(object item) => expanded.Contains(item);
        public void ExpandDetails(object item) { if (expanded.Add(item)) (GetContainerFromItem(item) as DataRow)?.UpdateDetails(); }
        public void CollapseDetails(object item) { if (expanded.Remove(item)) (GetContainerFromItem(item) as DataRow)?.UpdateDetails(); }

        internal void Select(object item)
        {
            // With Ctrl or Shift held, the clicked item is only added here. It is never removed or
            // extended to a range, as the real grid does in Extended mode.
            if (SelectionMode == SelectionMode.Single || Keyboard.Modifiers == ModifierKeys.None)
                foreach (var c in Master.AllContexts.ToList()) c.SelectedItems.Clear();
            if (!Context.SelectedItems.Contains(item)) Context.SelectedItems.Add(item);
            Master.CurrentItem = item;
        }

        void UpdateRows() { foreach (var c in AllContexts.ToList()) foreach (var r in c.Grid.Rows) r.UpdateLook(); }

        internal void OnSelectionChanged()
        {
            UpdateRows();
            SelectionChanged?.Invoke(this, new DataGridSelectionChangedEventArgs());
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsKeyboardFocusWithinChanged(e);
            if (parent == null) UpdateRows();
        }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is DataRow;
        protected override DependencyObject GetContainerForItemOverride() => new DataRow();
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item) => ((DataRow)element).Attach(this, item);

        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            expanded.Clear();
            if (SelectedItems.Count > 0) SelectedItems.Clear();
            Columns.Clear();
            foreach (var p in (((IItemProperties)Items).ItemProperties ?? Enumerable.Empty<ItemPropertyInfo>()).Where(p => p.PropertyType != typeof(IBindingList)))
                Columns.Add(new Column { Grid = this, FieldName = p.Name, Title = p.Name, Width = Master.widths.TryGetValue(key + p.Name, out var w) ? w : 120 });
            ItemsSourceChangeCompleted?.Invoke(this, EventArgs.Empty);
        }

        public void SaveUserSettings(SettingsRepository settingsRepository, UserSettings settings)
        {
            if ((settings & UserSettings.ColumnWidths) == 0) return;
            foreach (var c in AllContexts.ToList()) foreach (var col in c.Grid.Columns) widths[c.Grid.key + col.FieldName] = col.Width;
            settingsRepository.ColumnWidths = widths.Select(kv => new ColumnWidth { FieldName = kv.Key, Width = kv.Value }).ToList();
        }

        public void LoadUserSettings(SettingsRepository settingsRepository, UserSettings settings)
        {
            if ((settings & UserSettings.ColumnWidths) == 0) return;
            foreach (var cw in settingsRepository.ColumnWidths) widths[cw.FieldName] = cw.Width;
            foreach (var c in AllContexts.ToList())
                foreach (var col in c.Grid.Columns)
                    if (widths.TryGetValue(c.Grid.key + col.FieldName, out var w)) col.Width = w;
        }
    }
}

namespace Xceed.Wpf.DataGrid.Settings
{
    /// <summary>
    /// Only ColumnWidths exists here, so All saves and loads just widths. The real enum also covers
    /// column positions, visibility, sorting and grouping.
    /// </summary>
    [Flags]
    public enum UserSettings { None = 0, ColumnWidths = 1, All = ColumnWidths }

    public class ColumnWidth
    {
        public string FieldName { get; set; }
        public double Width { get; set; }
    }

    public class SettingsRepository
    {
        public List<ColumnWidth> ColumnWidths { get; set; } = new List<ColumnWidth>();
    }
}
