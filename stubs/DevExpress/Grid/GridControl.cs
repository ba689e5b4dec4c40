// Stands in for the DevExpress WinForms library (XtraGrid.GridControl): shows its MainView's
// rows and columns in a Windows Forms DataGridView and passes the user's clicks, keys and edits
// on to the view.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }
    public class GridLevelTree : GridLevelNode { }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    /// <summary>
    /// This is an empty control with no grid inside it, unlike DevExpress's split container, which
    /// hosts a GridControl and can split it into two synchronized views.
    /// </summary>
    public class GridSplitContainer : Control { }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1, AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid;
        readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight };
        object dataSource;
        BaseView mainView;
        bool syncing;
        readonly Timer filterTimer = new Timer { Interval = 400 };
        GridColumn dragColumn;
        Point dragFrom;

        public GridControl()
        {
            Grid = new Box(this)
            {
                Dock = DockStyle.Fill, VirtualMode = true, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, AllowUserToOrderColumns = false, RowHeadersWidth = 22, BorderStyle = BorderStyle.None,
                BackgroundColor = SystemColors.Window, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                EditMode = DataGridViewEditMode.EditProgrammatically, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            Controls.Add(Grid);
            Controls.Add(footer);
            Size = new Size(400, 200);
            Grid.CellValueNeeded += OnCellValueNeeded;
            Grid.CellValuePushed += OnCellValuePushed;
            Grid.CellFormatting += OnCellFormatting;
            Grid.CellPainting += OnCellPainting;
            Grid.RowPostPaint += (s, e) =>
            {
                int h = HandleOf(e.RowIndex);
                if (View is GridView gv && gv.IsGroupRow(h))
                {
                    var b = Grid.GetRowDisplayRectangle(e.RowIndex, false);
                    if (Grid.RowHeadersVisible) b = Rectangle.FromLTRB(b.Left + Grid.RowHeadersWidth, b.Top, b.Right, b.Bottom);
                    gv.DrawGroupRow(e.Graphics, b, h);
                }
            };
            Grid.CurrentCellChanged += (s, e) => { CloseInplace(true); if (!syncing && View != null && Grid.CurrentCell != null) { View.SetFocusedRow(HandleOf(Grid.CurrentCell.RowIndex)); View.SetFocusedColumn(Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag as GridColumn); } };
            Grid.CellBeginEdit += (s, e) =>
            {
                if (View == null || IsFilterRow(e.RowIndex) && CanEdit(e.RowIndex, e.ColumnIndex)) return;
                if (!CanEdit(e.RowIndex, e.ColumnIndex) || Control.MouseButtons == MouseButtons.Right || !View.RaiseShowingEditor()) e.Cancel = true;
                else if (((View as GridView)?.CellEdit(HandleOf(e.RowIndex), Column(e.ColumnIndex)) ?? Column(e.ColumnIndex)?.ColumnEdit) is RepositoryItem ri
                    && (ri is RepositoryItemPopupBase || ri is RepositoryItemBaseSpinEdit)) { e.Cancel = true; ShowInplace(e.RowIndex, e.ColumnIndex, ri); }
            };
            Grid.Scroll += (s, e) => CloseInplace(true);
            // the auto-filter row filters while the user types, a moment after the last key
            filterTimer.Tick += (s, e) => FilterText();
            Grid.EditingControlShowing += (s, e) =>
            {
                if (!(e.Control is TextBox t) || t.Tag == filterTimer) return;
                t.Tag = filterTimer;
                t.TextChanged += (s2, e2) => { if (Grid.CurrentCell != null && IsFilterRow(Grid.CurrentCell.RowIndex)) { filterTimer.Stop(); filterTimer.Start(); } };
            };
            // the cell's editor is left once its value is in the row, as the column's in-place editor is
            Grid.CellEndEdit += (s, e) => { if (!IsFilterRow(e.RowIndex)) Column(e.ColumnIndex)?.ColumnEdit?.RaiseLeave(View, EventArgs.Empty); };
            // Mono's check box cell toggles in edit mode and marks nothing dirty: a tick goes into the row at once
            Grid.CellContentClick += (s, e) => { if (Grid.CurrentCell is DataGridViewCheckBoxCell && Grid.IsCurrentCellInEditMode) Grid.EndEdit(); };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.ColumnHeaderMouseClick += OnHeaderClick;
            Grid.CellClick += OnCellClick;
            Grid.CellMouseClick += (s, e) =>
            {
                (View as GridView)?.RaiseCellClick(HandleOf(e.RowIndex), Column(e.ColumnIndex), e);
                if (e.Button == MouseButtons.Left && CanEdit(e.RowIndex, e.ColumnIndex) && !(Grid.CurrentCell is DataGridViewCheckBoxCell) && !Grid.IsCurrentCellInEditMode)
                    Grid.BeginEdit(true);
            };
            Grid.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Tag is GridColumn c && Grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) { c.Width = e.Column.Width; View?.RaiseColumnWidthChanged(c); } };
            Grid.KeyDown += (s, e) => GridKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) =>
            {
                OnKeyPress(e); View?.RaiseKeyPress(e);
                if (e.Handled || char.IsControl(e.KeyChar) || Grid.IsCurrentCellInEditMode || Grid.CurrentCell == null || !CanEdit(Grid.CurrentCell.RowIndex, Grid.CurrentCell.ColumnIndex) || !Grid.BeginEdit(true)) return;
                if (Grid.EditingControl is TextBox t) { t.Text = e.KeyChar.ToString(); t.SelectionStart = 1; }
            };
            Grid.MouseDown += (s, e) =>
            {
                if (e.Clicks > 1 && ((Box)Grid).Single) e = new MouseEventArgs(e.Button, 1, e.X, e.Y, e.Delta);
                var t = Grid.HitTest(e.X, e.Y);
                if (e.Button == MouseButtons.Right && t.Type == DataGridViewHitTestType.Cell) try { Grid.CurrentCell = Grid.Rows[t.RowIndex].Cells[t.ColumnIndex]; } catch (InvalidOperationException) { }
                // a column header pressed may be dragged (Mono raises no CellMouseDown for the headers)
                dragColumn = t.Type == DataGridViewHitTestType.ColumnHeader ? Column(t.ColumnIndex) : null; dragFrom = Control.MousePosition;
                OnMouseDown(e); View?.RaiseMouse(0, e);
                if (e.Button == MouseButtons.Right) (View as GridView)?.ShowMenu(e.Location);
            };
            Grid.MouseUp += (s, e) =>
            {
                var c = dragColumn; dragColumn = null;
                var p = Control.MousePosition;
                if (c != null && (Math.Abs(p.X - dragFrom.X) > SystemInformation.DragSize.Width || Math.Abs(p.Y - dragFrom.Y) > SystemInformation.DragSize.Height)) View?.RaiseDragObjectDrop(c);
                OnMouseUp(e); View?.RaiseMouse(1, e);
            };
            Grid.MouseMove += (s, e) => { OnMouseMove(e); View?.RaiseMouse(2, e); };
            Grid.MouseLeave += (s, e) => { OnMouseLeave(e); View?.RaiseMouseLeave(); };
            Grid.MouseEnter += (s, e) => OnMouseEnter(e);
            Grid.Click += (s, e) => { var m = Mouse(e); OnClick(m); View?.RaiseClick(m, false); };
            Grid.DoubleClick += (s, e) => { var m = Mouse(e); if (((Box)Grid).Single) { OnClick(m); View?.RaiseClick(m, false); return; } OnDoubleClick(m); View?.RaiseClick(m, true); };
        }

        /// <summary>The DataGridView; the current cell it picks by itself when first shown is replaced by the view's focused row.</summary>
        sealed class Box : DataGridView
        {
            readonly GridControl owner;
            public Box(GridControl owner) { this.owner = owner; DoubleBuffered = true; }
            // Mono counts a press as a double one until the grid sees its release: when a double press opens a dialog the release
            // goes to the dialog, and the next single press (and its release) came as a double one; a press is single by its message
            internal bool Single;
            protected override void WndProc(ref Message m) { if (m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0x207) Single = true; else if (m.Msg == 0x203 || m.Msg == 0x206 || m.Msg == 0x209) Single = false; base.WndProc(ref m); }
            protected override void OnHandleCreated(EventArgs e) => Quiet(() => base.OnHandleCreated(e));
            // Mono's DataGridView keeps its scroll offsets as it grows and when its columns go: rows that all fit show from the
            // first, and the columns are scrolled back to the first before they are replaced
            protected override void OnResize(EventArgs e)
            {
                if (Rows.GetRowsHeight(DataGridViewElementStates.Visible) <= ClientSize.Height - ColumnHeadersHeight) VerticalScrollBar.Value = 0;
                base.OnResize(e);
            }
            internal void ScrollToFirstColumn() { HorizontalScrollBar.Value = 0; OnResize(EventArgs.Empty); }
            // Enter closes the editor or reaches the key handlers, and leaves the focused row where it is
            protected override bool ProcessDialogKey(Keys keyData)
            {
                // Tab and Enter in the auto-filter row's editor reach the view's key handlers first (once), its text already in the filter
                bool filtered = ((keyData & Keys.KeyCode) == Keys.Tab || (keyData & Keys.KeyCode) == Keys.Enter) && owner.FilterText();
                if (filtered) owner.View.RaiseKey(new KeyEventArgs(keyData));
                if ((keyData & Keys.KeyCode) != Keys.Enter) return base.ProcessDialogKey(keyData);
                if (IsCurrentCellInEditMode) EndEdit(); else if (!inKeyDown && !filtered) owner.GridKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            bool inKeyDown;
            protected override void OnKeyDown(KeyEventArgs e)
            {
                inKeyDown = true;
                try { base.OnKeyDown(e); } finally { inKeyDown = false; }
            }
            protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyCode == Keys.Enter ? ProcessDialogKey(e.KeyData) : base.ProcessDataGridViewKey(e);
            protected override void OnBindingContextChanged(EventArgs e) => Quiet(() => base.OnBindingContextChanged(e));
            void Quiet(Action a)
            {
                bool was = owner.syncing;
                owner.syncing = true;
                try { a(); } finally { owner.syncing = was; }
                if (!was && owner.View != null) owner.ShowFocus(owner.View);
            }
        }

        /// <summary>Puts the text typed in the auto-filter row's editor into the filter; false where that editor is not open.</summary>
        bool FilterText()
        {
            filterTimer.Stop();
            var cell = Grid.CurrentCell;
            if (View == null || cell == null || !IsFilterRow(cell.RowIndex) || !(Grid.EditingControl is TextBox t) || !(Column(cell.ColumnIndex) is GridColumn c)) return false;
            if (c.AutoFilterText != t.Text) View.SetAutoFilterValue(c, t.Text, c.OptionsFilter.AutoFilterCondition);
            return true;
        }

        void GridKeyDown(KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
            if (e.Handled) return;
            OnKeyDown(e); View?.RaiseKey(e);
            if (e.KeyCode == Keys.F2 && !e.Handled && Grid.CurrentCell != null && CanEdit(Grid.CurrentCell.RowIndex, Grid.CurrentCell.ColumnIndex)) Grid.BeginEdit(false);
        }

        DXMouseEventArgs Mouse(EventArgs e)
        {
            var p = Grid.PointToClient(Control.MousePosition);
            return e is MouseEventArgs m ? new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta) : new DXMouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
        }

        // ---- public surface ----
        public object DataSource { get => dataSource; set { dataSource = value; foreach (var v in ViewCollection) v.RefreshData(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler DataSourceChanged, Load;
        public event KeyEventHandler ProcessGridKey;
        /// <summary>
        /// The navigator here holds only an appearance, with no buttons and nothing drawn, unlike
        /// DevExpress's embedded navigator, which is a row of record buttons under the grid.
        /// </summary>
        public NavigatorAppearance EmbeddedNavigator { get; } = new NavigatorAppearance();
        public class NavigatorAppearance { public AppearanceObject Appearance { get; } = new AppearanceObject(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }
        protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.LayoutChanged();
                value.RefreshData();
            }
        }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// The getter always gives the main view and the setter ignores its value, while DevExpress
        /// returns and changes the view that has focus, which may be a detail view.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ViewRepositoryCollection Views => ViewCollection;
        /// <summary>
        /// The nodes are stored but nothing here reads them, so no detail views are ever built,
        /// while DevExpress builds its master-detail levels from this tree.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        ToolTipController tips;
        public ToolTipController ToolTipController { get => tips; set { tips = value; value?.Attach(this); } }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// BeginInit and EndInit do nothing here, while DevExpress's GridControl holds back its
        /// initialization between the two calls and finishes it in EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Only the DataGridView's layout is suspended, so it can still repaint before EndUpdate,
        /// while DevExpress's GridControl holds back all visual updates until EndUpdate is called.
        /// </summary>
        public void BeginUpdate() => Grid.SuspendLayout();
        public void EndUpdate() { Grid.ResumeLayout(); Grid.Invalidate(); }
        public void RefreshDataSource() { foreach (var v in ViewCollection) v.RefreshData(); }

        public void ExportToXlsx(string filePath) => View?.ExportToXlsx(filePath);
        public void ExportToXlsx(string filePath, XtraPrinting.XlsxExportOptions options) => View?.ExportToXlsx(filePath, options);
        public void ExportToXls(string filePath) => View?.ExportToXls(filePath);
        public void ExportToCsv(string filePath) => View?.ExportToCsv(filePath);
        public void ExportToText(string filePath) => View?.ExportToText(filePath);
        public void ExportToHtml(string filePath) => View?.ExportToHtml(filePath);
        public void ExportToPdf(string filePath) => View?.ExportToPdf(filePath);

        // ---- the DataGridView that shows the main view ----
        ColumnView View => mainView as ColumnView;
        int Offset => (View as GridView)?.OptionsView.ShowAutoFilterRow == true ? 1 : 0;
        bool IsFilterRow(int rowIndex) => Offset == 1 && rowIndex == 0;
        internal int HandleOf(int rowIndex) => rowIndex < 0 || View == null ? InvalidRowHandle : IsFilterRow(rowIndex) ? AutoFilterRowHandle : View.VisibleHandle(rowIndex - Offset);
        int RowIndex(int rowHandle)
        {
            if (rowHandle == AutoFilterRowHandle) return Offset == 1 ? 0 : -1;
            int i = View?.VisibleIndexOf(rowHandle) ?? -1;
            return i < 0 ? -1 : i + Offset;
        }
        GridColumn Column(int columnIndex) => columnIndex >= 0 && columnIndex < Grid.Columns.Count ? Grid.Columns[columnIndex].Tag as GridColumn : null;
        static bool Editable(ColumnView v, GridColumn c)
            => v.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        /// <summary>Filter-row cells take text where the column allows auto-filtering; data cells where the view and column are editable.</summary>
        bool CanEdit(int rowIndex, int columnIndex)
        {
            var c = Column(columnIndex);
            if (c == null || View == null || rowIndex < 0) return false;
            return IsFilterRow(rowIndex) ? c.OptionsFilter.AllowAutoFilter && Grid.Columns[columnIndex] is DataGridViewTextBoxColumn : HandleOf(rowIndex) >= 0 && Editable(View, c);
        }
        bool IsCheck(GridColumn c) => c.ColumnEdit is RepositoryItemCheckEdit || c.ColumnEdit == null && (c.ColumnType == typeof(bool) || c.ColumnType == typeof(bool?) || c.UnboundType == UnboundColumnType.Boolean);
        static readonly Image NoImage = new Bitmap(1, 1);
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<byte[], Image> pictures = new System.Runtime.CompilerServices.ConditionalWeakTable<byte[], Image>();
        // an image field may hold the picture's bytes; each is read once
        static Image Picture(object v) => v is Image i ? i : v is byte[] b && b.Length > 0 ? pictures.GetValue(b, k =>
        {
            try { return Image.FromStream(new System.IO.MemoryStream(k)); } catch (ArgumentException) { return NoImage; }
        }) : NoImage;

        /// <summary>A column of buttons: a button edit whose text is hidden; shows its first button's image or caption.</summary>
        static XtraEditors.Controls.EditorButton ButtonOf(GridColumn c)
            => c.ColumnEdit is RepositoryItemButtonEdit b && !(b is RepositoryItemPopupBase) && b.TextEditStyle == XtraEditors.Controls.TextEditStyles.HideTextEditor && b.Buttons.Count > 0 ? b.Buttons[0] : null;
        bool IsImage(GridColumn c) => ButtonOf(c)?.ImageOptions.Image != null || c.ColumnEdit is RepositoryItemPictureEdit || c.ColumnEdit is RepositoryItemImageEdit || c.ColumnEdit == null && (typeof(Image).IsAssignableFrom(c.ColumnType) || c.ColumnType == typeof(byte[]));

        internal void SyncColumns(ColumnView view)
        {
            if (view != mainView) return;
            syncing = true;
            try
            {
                var gv = view as GridView;
                ((Box)Grid).ScrollToFirstColumn();
                // Mono's grid drops the rows, then leaves the current cell, as its columns go: an edit in that cell is ended first
                if (Grid.IsCurrentCellInEditMode) Grid.CancelEdit();
                Grid.Columns.Clear();
                bool fill = gv?.OptionsView.ColumnAutoWidth != false;
                Grid.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                var cols = new List<DataGridViewColumn>();
                foreach (var c in view.Shown.Where(c => c.GroupIndex < 0))
                {
                    DataGridViewColumn d = ButtonOf(c) != null && ButtonOf(c).ImageOptions.Image == null ? new DataGridViewButtonColumn()
                        : IsCheck(c) ? new DataGridViewCheckBoxColumn { ThreeState = (c.ColumnEdit as RepositoryItemCheckEdit)?.AllowGrayed == true }
                        : IsImage(c) ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    d.HeaderText = c.Caption;
                    d.Tag = c;
                    d.SortMode = DataGridViewColumnSortMode.Programmatic;
                    d.MinimumWidth = Math.Max(2, c.MinWidth);
                    int w = Math.Max(c.Width, Math.Max(c.MinWidth, 20));
                    d.Width = w;
                    d.FillWeight = Math.Min(w, 10000);
                    if (c.OptionsColumn.FixedWidth) d.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    var t = Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
                    if (t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t == typeof(decimal)) d.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (c.SortOrder != ColumnSortOrder.None) d.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    cols.Add(d);
                }
                Grid.Columns.AddRange(cols.ToArray());
                if (gv != null)
                {
                    Grid.MultiSelect = gv.OptionsSelection.MultiSelect;
                    Grid.SelectionMode = gv.OptionsSelection.MultiSelect && gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                        ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                    if (gv.RowHeight > 0) Grid.RowTemplate.Height = gv.RowHeight;
                    Grid.EnableHeadersVisualStyles = !gv.Appearance.HeaderPanel.Options.UseBackColor;
                    Style(Grid.ColumnHeadersDefaultCellStyle, gv.Appearance.HeaderPanel);
                    var f = gv.Appearance.FocusedRow;
                    if (f.Options.UseBackColor && f.BackColor != Color.Empty) Grid.DefaultCellStyle.SelectionBackColor = f.BackColor;
                    if (f.Options.UseForeColor && f.ForeColor != Color.Empty) Grid.DefaultCellStyle.SelectionForeColor = f.ForeColor;
                }
            }
            finally { syncing = false; }
            SyncRows(view);
        }

        internal void SyncRows(ColumnView view)
        {
            if (view != mainView) return;
            syncing = true;
            try
            {
                if (Grid.IsCurrentCellInEditMode && !IsFilterRow(Grid.CurrentCell.RowIndex)) Grid.CancelEdit();
                int n = Grid.Columns.Count == 0 ? 0 : view.RowCount + Offset;
                if (Grid.RowCount != n) Grid.RowCount = n;
                lastCell = null;
                var sums = view.Columns.SelectMany(c => c.Summary.Cast<GridSummaryItem>()).Where(s => s.SummaryType != SummaryItemType.None).ToList();
                footer.Visible = (view as GridView)?.OptionsView.ShowFooter == true && sums.Count > 0;
                footer.Text = string.Join("    ", sums.Select(s => s.SummaryText));
                Grid.Invalidate();
            }
            finally { syncing = false; }
            ShowFocus(view);
        }

        internal void ShowFocus(ColumnView view)
        {
            if (view != mainView || Grid.Columns.Count == 0) return;
            int r = RowIndex(view.FocusedRowHandle);
            if (view.FocusedRowHandle == InvalidRowHandle && Grid.CurrentCell != null) { syncing = true; try { Grid.CurrentCell = null; } finally { syncing = false; } }  // no row focused: none shown, so that a click on any row focuses it
            if (r < 0 || r >= Grid.RowCount) return;
            int c = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == view.FocusedColumn)?.Index ?? 0;
            syncing = true;
            try
            {
                if (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != r || Grid.CurrentCell.ColumnIndex != c)
                {
                    if (!Grid.MultiSelect || !Grid.Rows[r].Selected) Grid.ClearSelection();
                    Grid.CurrentCell = Grid.Rows[r].Cells[c];
                }
            }
            catch (InvalidOperationException) { }
            catch (ArgumentOutOfRangeException) { }  // Mono's DataGridView refusing the cell while it lays out its rows
            finally { syncing = false; }
        }

        internal void InvalidateView(BaseView view) { lastCell = null; if (view == mainView) Grid.Invalidate(); }
        internal void InvalidateRow(BaseView view, int rowHandle)
        {
            int r = RowIndex(rowHandle);
            lastCell = null;
            if (view == mainView && r >= 0 && r < Grid.RowCount) Grid.InvalidateRow(r);
        }
        internal void CommitEdit(BaseView view) { if (view != mainView) return; CloseInplace(true); if (Grid.IsCurrentCellInEditMode && !pushing) Grid.EndEdit(); }
        internal void CancelEdit(BaseView view) { if (view != mainView) return; CloseInplace(false); if (Grid.IsCurrentCellInEditMode) Grid.CancelEdit(); }
        internal void BeginEdit(BaseView view) { if (view == mainView && Grid.CurrentCell != null) Grid.BeginEdit(true); }
        internal bool IsEditing(BaseView view) => view == mainView && (inplace != null || Grid.IsCurrentCellInEditMode);
        internal object EditingValue(BaseView view)
            => view != mainView ? null : inplace != null ? inplace.EditValue : Grid.IsCurrentCellInEditMode ? Grid.CurrentCell.EditedFormattedValue : null;
        internal void SetEditingValue(BaseView view, object value)
        {
            if (view != mainView) return;
            if (inplace != null) inplace.EditValue = value; else if (Grid.EditingControl != null) Grid.EditingControl.Text = Convert.ToString(value);
        }

        // ---- editors of the columns' repository items (drop-downs, dates, spins) shown over the cell ----
        XtraEditors.BaseEdit inplace;
        Action commitInplace;
        Point inplaceCell;
        void ShowInplace(int rowIndex, int columnIndex, RepositoryItem ri)
        {
            if (inplace != null && inplaceCell == new Point(columnIndex, rowIndex)) return;
            CloseInplace(true);
            inplaceCell = new Point(columnIndex, rowIndex);
            var v = View; var c = Column(columnIndex); int h = HandleOf(rowIndex);
            var ed = ri.CreateEditor();
            ed.EditValue = v.GetRowCellValue(h, c);
            ed.Bounds = Grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            commitInplace = () =>
            {
                object value = ed.EditValue;
                if (!Equals(value, v.GetRowCellValue(h, c)) && v.RaiseValidating(ref value)) v.SetRowCellValue(h, c, value);
            };
            ed.EditValueChanged += (s, e) => { if (inplace == ed) commitInplace(); };
            ed.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) CloseInplace(e.KeyCode == Keys.Enter); };
            ed.Leave += (s, e) => CloseInplace(true);
            inplace = ed;
            Grid.Controls.Add(ed);
            BeginInvoke((Action)(() => { if (inplace == ed) ed.Focus(); }));
        }
        void CloseInplace(bool commit)
        {
            var ed = inplace;
            if (ed == null) return;
            inplace = null;
            if (commit) commitInplace();
            Grid.Controls.Remove(ed);
            ed.Dispose();
        }
        internal int TopRow(BaseView view) => view == mainView ? Math.Max(0, Grid.FirstDisplayedScrollingRowIndex - Offset) : 0;
        internal void SetTopRow(BaseView view, int rowHandle, bool onlyIfHidden = false)
        {
            int r = RowIndex(rowHandle);
            if (view != mainView || r < 0 || r >= Grid.RowCount || onlyIfHidden && Grid.Rows[r].Displayed) return;
            try { Grid.FirstDisplayedScrollingRowIndex = r; } catch (InvalidOperationException) { }
        }
        internal int[] SelectedRows(BaseView view)
        {
            if (view != mainView) return null;
            var set = new SortedSet<int>();
            if (Grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect) foreach (DataGridViewRow r in Grid.SelectedRows) set.Add(HandleOf(r.Index));
            else foreach (DataGridViewCell c in Grid.SelectedCells) set.Add(HandleOf(c.RowIndex));
            if (set.Count == 0 && View.FocusedRowHandle != InvalidRowHandle) set.Add(View.FocusedRowHandle);
            return set.ToArray();
        }
        internal void Select(BaseView view, int rowHandle, bool on)
        {
            if (view != mainView) return;
            if (rowHandle == -1) { if (on) Grid.SelectAll(); else Grid.ClearSelection(); return; }
            int r = RowIndex(rowHandle);
            if (r >= 0 && r < Grid.RowCount) Grid.Rows[r].Selected = on;
        }

        // ---- DataGridView events ----
        // the value of the cell being drawn, asked of the view once for its value, style and painting
        Tuple<int, int, object> lastCell;
        object CellValue(int rowIndex, int columnIndex, int rowHandle, GridColumn c)
        {
            if (lastCell == null || lastCell.Item1 != rowIndex || lastCell.Item2 != columnIndex) lastCell = Tuple.Create(rowIndex, columnIndex, View.GetRowCellValue(rowHandle, c));
            return lastCell.Item3;
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var v = View; var c = Column(e.ColumnIndex);
            if (v == null || c == null) return;
            int h = HandleOf(e.RowIndex);
            if (h == AutoFilterRowHandle) { e.Value = Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn ? c.AutoFilterText : Grid.Columns[e.ColumnIndex] is DataGridViewImageColumn ? NoImage : null; return; }
            if (v.IsGroupRow(h)) { e.Value = null; return; }
            object value = CellValue(e.RowIndex, e.ColumnIndex, h, c);
            var button = ButtonOf(c);
            if (button != null) e.Value = (object)button.ImageOptions.Image ?? button.Caption;
            else if (IsCheck(c)) e.Value = (c.ColumnEdit as RepositoryItemCheckEdit ?? new RepositoryItemCheckEdit()).CheckStateOf(value) == CheckState.Checked;
            else if (IsImage(c)) e.Value = Picture(value);
            else e.Value = v.GetRowCellDisplayText(h, c);
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var v = View; var c = Column(e.ColumnIndex);
            if (v == null || c == null) return;
            int h = HandleOf(e.RowIndex);
            object value = e.Value;
            if (h == AutoFilterRowHandle)
            {
                Action apply = () => v.SetAutoFilterValue(c, value, c.OptionsFilter.AutoFilterCondition);
                if (IsHandleCreated) BeginInvoke(apply); else apply();
                return;
            }
            if (IsCheck(c) && value is bool b)
            {
                var ce = c.ColumnEdit as RepositoryItemCheckEdit;
                value = ce != null ? (b ? ce.ValueChecked : ce.ValueUnchecked) : b;
                var t = Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
                if (value is bool bb && t != typeof(bool) && t != typeof(string) && typeof(IConvertible).IsAssignableFrom(t)) value = bb ? 1 : 0;
            }
            if (!v.RaiseValidating(ref value)) return;
            try { v.SetRowCellValue(h, c, value); }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is InvalidCastException) { return; }
            // the handlers of EditValueChanged and CheckedChanged get the cell's in-place check box, as the grid's editor, with the new state
            // (the value being in the row, their closing of the editor has nothing more to post)
            if (IsCheck(c) && c.ColumnEdit is RepositoryItemCheckEdit rc)
                using (var editor = new DevExpress.XtraEditors.CheckEdit())
                {
                    editor.Checked = rc.CheckStateOf(value) == CheckState.Checked;
                    pushing = true;
                    try { rc.RaiseEditValueChanged(editor); rc.RaiseCheckedChanged(editor); } finally { pushing = false; }
                }
        }
        bool pushing;

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var gv = View as GridView; var c = Column(e.ColumnIndex);
            if (gv == null || c == null || e.RowIndex < 0) return;
            int h = HandleOf(e.RowIndex);
            if (gv.IsGroupRow(h)) return;
            var a = new AppearanceObject();
            if (h >= 0 && h % 2 == 1 && gv.OptionsView.EnableAppearanceEvenRow) a.Assign(gv.Appearance.EvenRow);
            Merge(a, gv.Appearance.Row);
            Merge(a, c.AppearanceCell);
            gv.RaiseStyle(h, c, a, () => CellValue(e.RowIndex, e.ColumnIndex, h, c));
            if (a.Options.UseBackColor && a.BackColor != Color.Empty) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && a.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.IsFontSet) e.CellStyle.Font = a.Font;
            if (a.TextOptions.HAlignment != HorzAlignment.Default)
                e.CellStyle.Alignment = a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }

        static void Style(DataGridViewCellStyle to, AppearanceObject from)
        {
            if (from.Options.UseBackColor && from.BackColor != Color.Empty) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor && from.ForeColor != Color.Empty) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont && from.IsFontSet) to.Font = from.Font;
        }

        static void Merge(AppearanceObject to, AppearanceObject from)
        {
            if (from.Options.UseBackColor && from.BackColor != Color.Empty) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor && from.ForeColor != Color.Empty) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont && from.IsFontSet) to.Font = from.Font;
            if (from.TextOptions.HAlignment != HorzAlignment.Default) to.TextOptions.HAlignment = from.TextOptions.HAlignment;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var gv = View as GridView; var c = Column(e.ColumnIndex);
            if (gv == null || c == null || e.RowIndex < 0) return;
            int h = HandleOf(e.RowIndex);
            if (gv.IsGroupRow(h)) { e.Handled = true; return; }
            var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            if (h >= 0 && Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && CellValue(e.RowIndex, e.ColumnIndex, h, c) is Image img)
            {
                // an image in a column not made for images (an unbound column filled by the screen)
                e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                float k = Math.Min(1f, Math.Min((e.CellBounds.Width - 2f) / img.Width, (e.CellBounds.Height - 2f) / img.Height));
                int w = (int)(img.Width * k), hh = (int)(img.Height * k);
                e.Graphics.DrawImage(img, e.CellBounds.X + (e.CellBounds.Width - w) / 2, e.CellBounds.Y + (e.CellBounds.Height - hh) / 2, w, hh);
                e.Handled = true;
            }
            if (e.Handled) return;
            string text = Convert.ToString(e.FormattedValue);
            string drawn = gv.RaiseCustomDrawCell(e.Graphics, e.CellBounds, a, h, c, e.Value, text);
            if (drawn == null) { e.Handled = true; return; }
            // what the handler changed in the appearance or the text is painted the usual way
            if (a.BackColor != e.CellStyle.BackColor && a.BackColor != Color.Empty) e.CellStyle.BackColor = a.BackColor;
            if (a.ForeColor != e.CellStyle.ForeColor && a.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.ForeColor;
            if (drawn == text || !(Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, drawn, e.CellStyle.Font, e.CellBounds, sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left));
            e.Handled = true;
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var gv = View as GridView; var c = Column(e.ColumnIndex);
            if (gv == null || c == null || e.Button != MouseButtons.Left || !gv.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            gv.BeginUpdate();
            if ((ModifierKeys & Keys.Shift) == 0) gv.ClearSorting();
            c.SortOrder = order;
            gv.EndUpdate();
            SyncColumns(gv);
        }

        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            var v = View; var c = Column(e.ColumnIndex);
            if (v is GridView g && g.IsGroupRow(HandleOf(e.RowIndex))) { g.ToggleGroup(HandleOf(e.RowIndex)); return; }
            if (v == null || c == null || HandleOf(e.RowIndex) < 0) return;
            if (c.ColumnEdit is RepositoryItemButtonEdit be && !(c.ColumnEdit is RepositoryItemPopupBase))
            {
                be.RaiseClick(v, EventArgs.Empty);
                var button = be.Buttons.Count > 0 ? be.Buttons[0] : new XtraEditors.Controls.EditorButton();
                be.RaiseButtonClick(v, new XtraEditors.Controls.ButtonPressedEventArgs(button));
            }
            else if (c.ColumnEdit != null) c.ColumnEdit.RaiseClick(v, EventArgs.Empty);
        }
    }
}
