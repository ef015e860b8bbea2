/*
 * Extends DataGridView with read-only defaults and a context menu for copy, select all, column
 * search, expand/collapse and a clear item. It also supports collapsible groups in which a header
 * row is followed by hidden child rows. Two lists indexed by row carry that state: indexlist marks
 * child rows, and expandlist holds the header index plus one while a group is open. Several
 * members grow both lists to RowCount before reading them, and OnRowsRemoved shrinks them. Row
 * headers are painted with a running number that skips child rows, and mouse presses switch the
 * selection mode according to the header or cell that was hit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AldaZa
{
    /// <summary>
    /// 拡張DataGridView
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        //コンテキストメニュー
        private ContextMenuStrip CtM = new ContextMenuStrip();

        // セルを編集できるかどうかのフラグ
        public bool CanEdit { set; get; }
        /// <summary>
        /// When rows exist, CtMOnOpening applies this value to the last menu item, the clear item.
        /// </summary>
        public bool EnabledAllClear { get; set; }
        /// <summary>
        /// Controls the visibility of menu items 9 to 11 and the enabled state of items 9 and 10.
        /// It is reapplied each time the menu opens.
        /// </summary>
        public bool SeedDGV { set; get; }

        public DataGridViewEx()
        {
            // ダブルバッファ設定
            this.DoubleBuffered = true;

            //行列の使用可否設定
            this.DefaultCellStyle.Font = new Font("Consolas", 9);
            // With automatic generation off, columns must be added explicitly, even when a data
            // source is set.
            this.AutoGenerateColumns = false;
            this.RowHeadersWidth = 60;
            this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

            // コンテキストメニュー
            CtM.Opening += CtMOnOpening;

            // 基本設定
            //読み取り専用        
            this.AllowUserToAddRows = false;                    //行の挿入不可
            this.AllowUserToDeleteRows = false;                 //行の削除不可
            this.AllowUserToOrderColumns = false;               //列の移動不可
            this.AllowUserToResizeColumns = false;              //列の幅の変更不可
            this.AllowUserToResizeRows = false;                 //行の高さの変更不可
            // Cells stay read-only until OnMouseDown switches to EditOnEnter, which it does only
            // when CanEdit is true.
            this.EditMode = DataGridViewEditMode.EditProgrammatically;  //入力可否    F2 <= コントロールキー移行
            this.DefaultCellStyle.SelectionBackColor = Color.FromArgb(28, 151, 234);
            this.DefaultCellStyle.SelectionForeColor = Color.White;
            this.DefaultCellStyle.Font = new Font(new FontFamily("Consolas"), 9);
            this.Font = new Font(new FontFamily("Consolas"), 9);
            this.ColumnHeadersDefaultCellStyle.Font = new Font(new FontFamily("Consolas"), 9);
            this.RowHeadersDefaultCellStyle.Font = new Font(new FontFamily("Consolas"), 9);
            
            this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;


            //コンテキストメニュー作成
            CtM.Items.Add("コピー(&C)");
            // Items[Count - 1] is always the item just added. Every Add below shifts the indices,
            // which CtMOnOpening hard-codes.
            CtM.Items[CtM.Items.Count-1].Click += (sender, args) =>
            {
                //行数＝０の場合
                if (RowCount <= 0) return;
                //データオブジェクトの取得
                DataObject obj = GetClipboardContent();
                //オブジェクトがNullの場合は処理しない
                if (obj != null)
                    //クリップボードへの設定
                    Clipboard.SetDataObject(obj);
            };
            // A "-" entry still counts as an item in the collection, so it takes an index in the
            // numbering CtMOnOpening relies on.
            CtM.Items.Add("-");
            CtM.Items.Add("全て選択(&A)");
            CtM.Items[CtM.Items.Count - 1].Click += (sender, args) =>
            {
                //行数＝０の場合
                if (RowCount <= 0) return;
                //全てセル選択
                SelectAll();
            };
            CtM.Items.Add("-");
            CtM.Items.Add("この列から検索(&S)");
            CtM.Items[CtM.Items.Count -1].Click += (sender, args) =>
            {
                this.OpenSearchForm();
            };
            CtM.Items.Add("-");
            CtM.Items[CtM.Items.Count - 1].Visible = false;
            CtM.Items.Add("展開(&X)");
            CtM.Items[CtM.Items.Count - 1].Click += (sender, args) =>
            {
                // Expanding does nothing when the current row already carries a marker or when the
                // next row is not a child. IsAccordionRow returns false past the last row.
                if (expandlist[CurrentCell.RowIndex] != 0 || !IsAccordionRow(CurrentCell.RowIndex + 1))
                { return; }
                else
                {
                    // The marker is the header index plus one, so 0 can mean closed. For example,
                    // a header at row 4 gives itself and its children the value 5.
                    expandlist[CurrentCell.RowIndex] = CurrentCell.RowIndex + 1;
                    for (int i = CurrentCell.RowIndex + 1; i < indexlist.Count && indexlist[i]; i++)
                    {
                        expandlist[i] = CurrentCell.RowIndex + 1;
                        this.Rows[i].Visible = true;
                    }

                    this.CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex];
                }
            };
            CtM.Items[CtM.Items.Count - 1].Visible = false;
            CtM.Items.Add("折り畳み(&O)");
            CtM.Items[CtM.Items.Count - 1].Click += (sender, args) =>
            {
                // Any row of an open group has a nonzero marker, so collapsing works from the
                // header or from any visible child.
                if (expandlist[CurrentCell.RowIndex] != 0)
                {
                    int current = CurrentCell.RowIndex;
                    // This walks up to the header. For example, with header 4 and children 5 and
                    // 6, starting at 6 the loop passes 5 and stops at 4 because indexlist[4] is
                    // false.
                    while (current > 0 && indexlist[current])
                    { current--; }
                    expandlist[current] = 0;
                    this.CurrentCell = this[CurrentCell.ColumnIndex, current];
                    for (int i = current + 1; i < indexlist.Count && indexlist[i]; i++)
                    {
                        expandlist[i] = 0;
                        this.Rows[i].Visible = false;
                    }
                }
            };
            CtM.Items[CtM.Items.Count - 1].Visible = false;
            CtM.Items.Add("-");
            CtM.Items.Add("リスト表示(&L)");
            // This reads SeedDGV inside the constructor, before any caller can set it, so it is
            // false here. CtMOnOpening reapplies the current value each time the menu opens.
            CtM.Items[CtM.Items.Count - 1].Visible = SeedDGV;
            CtM.Items.Add("初期seed確認(&I)");
            CtM.Items[CtM.Items.Count - 1].Visible = SeedDGV;
            CtM.Items.Add("-");
            CtM.Items[CtM.Items.Count - 1].Visible = SeedDGV;
            CtM.Items.Add("計算結果をクリア(&D)");
            CtM.Items[CtM.Items.Count - 1].Click += (sender, args) =>
            {
                // Clearing the rows raises OnRowsRemoved, which trims indexlist and expandlist to
                // match.
                Rows.Clear(); // 行を消す
            };
            this.ContextMenuStrip = CtM;
        }

        /// <summary>
        /// The hard-coded indices follow the Add order in the constructor. Index 0 is copy, 2
        /// select all, 4 column search, 6 expand, 7 collapse, 9 and 10 the SeedDGV items, 11 their
        /// separator, and the last item is clear. Adding or reordering items shifts all of them.
        /// </summary>
        private void CtMOnOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CtM.Items[9].Visible = SeedDGV;
            CtM.Items[10].Visible = SeedDGV;
            CtM.Items[11].Visible = SeedDGV;
            //行数＝０の場合
            if (RowCount <= 0)
            {
                // With no rows, every action item is disabled, including clear, and the list
                // handling below is skipped.
                CtM.Items[0].Enabled = false;
                CtM.Items[2].Enabled = false;
                CtM.Items[4].Enabled = false;
                CtM.Items[6].Enabled = false;
                CtM.Items[7].Enabled = false;
                CtM.Items[9].Enabled = false;
                CtM.Items[10].Enabled = false;
                CtM.Items[CtM.Items.Count - 1].Enabled = false;
                return;
            }

            // Rows may have been added since the lists were last sized. Padding with false and 0
            // marks the new rows as plain, closed rows, so the CurrentCell lookups below stay in
            // range.
            if (RowCount > indexlist.Count)
            {
                indexlist.AddRange(new bool[RowCount - indexlist.Count]);
                expandlist.AddRange(new int[RowCount - expandlist.Count]);
            }
            //注２）通常は行数＞０だからクリップボードにデータがある場合のみ使用可とする。
            CtM.Items[2].Enabled = true;
            CtM.Items[9].Enabled = SeedDGV;
            CtM.Items[10].Enabled = SeedDGV;
            CtM.Items[CtM.Items.Count - 1].Enabled = EnabledAllClear;
            // GetClipboardContent returns null when there is nothing to copy. Copy and column
            // search are then both disabled.
            if (this.GetClipboardContent() != null)
            {
                CtM.Items[0].Enabled = true;

                // Search is offered only for columns with a non-empty Name. OpenSearchForm applies
                // the same check.
                if (this.Columns[this.CurrentCell.ColumnIndex].Name == "")
                {
                    CtM.Items[4].Enabled = false;
                }
                else
                {
                    CtM.Items[4].Enabled = true;
                }
            }
            else
            {
                CtM.Items[0].Enabled = false;
                CtM.Items[4].Enabled = false;
            }

            // Expand is enabled only on a closed row whose next row is a child, which is the same
            // test the expand handler uses.
            if (expandlist[CurrentCell.RowIndex] == 0 && IsAccordionRow(CurrentCell.RowIndex+1))
            {
                CtM.Items[6].Enabled = true;
            }
            else
            {
                CtM.Items[6].Enabled = false;
            }

            // Collapse is enabled on any row carrying an open-group marker.
            if (expandlist[CurrentCell.RowIndex] != 0)
            {
                CtM.Items[7].Enabled = true;
            }
            else
            {
                CtM.Items[7].Enabled = false;
            }
        }

        /// <summary>
        /// The entry is true when that row is a child hidden under the nearest non-child row above
        /// it. SetAccordionRows sets it and OnRowsRemoved clears it.
        /// </summary>
        internal List<bool> indexlist = new List<bool>();
        /// <summary>
        /// The entry is the header index plus one while that row's group is open, and 0 otherwise.
        /// Headers and their children share the same value.
        /// </summary>
        internal List<int> expandlist = new List<int>();
        
        internal class Accordionparameter
        {
            internal int Count;
        }
        /// <summary>
        /// SetAccordionRows records each header row's range here, keyed by the row object.
        /// </summary>
        internal Dictionary<DataGridViewRow, Accordionparameter> AccordionFlag 
            = new Dictionary<DataGridViewRow, Accordionparameter>();

        /// <summary>
        /// アコーディオン行かどうかを判定する
        /// </summary>
        /// <returns>アコーディオン行かどうか</returns>

        public bool IsAccordionRow(int rindex)
        {
            try
            {
                if (RowCount > indexlist.Count)
                {
                    indexlist.AddRange(new bool[RowCount - indexlist.Count]);
                    expandlist.AddRange(new int[RowCount - expandlist.Count]);
                }

                if (indexlist[rindex])
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// 表示用の行インデックスを取得する
        /// </summary>
        /// <returns>Gridのイベントで取得する行インデックス</returns>
        /// <param name="rowindex">1行目なら0を指定する</param>
        internal int GetViewRowIndex(int rowindex)
        {
            // Counts the non-child rows before rowindex, starting from 1. For example, with header
            // row 0, children 1 and 2, and a plain row 3: row 0 gives 1, and row 3 gives 2. The
            // painted header subtracts one, so these rows show 0 and 1.
            int index = 1;
            for (int i = 0; i < rowindex; i++)
            {
                if (!IsAccordionRow(i))
                    index++;
            }

            return index;
        }

        // ダブルクリックで展開・折り畳みを行うオーバーライド
        protected override void OnDoubleClick(EventArgs e)
        {
            // A double click outside any cell leaves CurrentCell null. Returning here also skips
            // base.OnDoubleClick.
            if (this.CurrentCell == null)
            {
                return;
            }
            
            // This toggles the group. An open group is collapsed from whichever of its rows is
            // current; otherwise the row is expanded if the row after it is a child.
            if (expandlist[CurrentCell.RowIndex] != 0)
            {
                int current= this.CurrentCell.RowIndex;
                while (current > 0 && indexlist[current])
                { current--; }
                this.CurrentCell = this[CurrentCell.ColumnIndex, current];
                expandlist[current] = 0;
                for (int i = current + 1; i < indexlist.Count && indexlist[i]; i++)
                {
                    expandlist[i] = 0;
                    this.Rows[i].Visible = false;
                }
            }
            else
            {
                if (expandlist[CurrentCell.RowIndex] == 0 && IsAccordionRow(CurrentCell.RowIndex + 1))
                {
                    expandlist[CurrentCell.RowIndex] = CurrentCell.RowIndex + 1;

                    for (int i = CurrentCell.RowIndex + 1; i < indexlist.Count && indexlist[i]; i++)
                    {
                        expandlist[i] = CurrentCell.RowIndex + 1;
                        this.Rows[i].Visible = true;
                    }

                    this.CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex];
                }
            }
            
            base.OnDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The selection mode switches to CellSelect before the base handler processes Ctrl+A.
            // Modifiers must equal Control exactly, so Ctrl+Shift+A does not match.
            if( e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                // Ctrl + A で全選択
                this.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
            if(e.Modifiers == Keys.Control && e.KeyCode == Keys.F)
            {
                // Ctrl + F で検索
                this.OpenSearchForm();
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// This holds the single search dialog. A modeless form is disposed when it closes, so the
        /// next request creates a new one.
        /// </summary>
        DGVSearch dgvSearch;

        /// <summary>
        /// For each removed row followed by children, that row is treated as a header. Its marker
        /// is cleared and the following run of children is turned back into plain rows.
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            //行が削除されたイベント
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                if (i + 1 >= indexlist.Count)
                    break;
                if (indexlist[i + 1])
                {
                    expandlist[i] = 0;
                    for (int a = i + 1; indexlist.Count > a && indexlist[a]; a++)
                    {
                        indexlist[a] = false;
                        expandlist[a] = 0;
                    }
                }
            }
            // Drop the removed rows' entries (those the lists hold), so later entries move up with
            // their rows, and lower the markers of headers after the removed rows to match.
            if (e.RowIndex < indexlist.Count)
            {
                int count = Math.Min(e.RowCount, indexlist.Count - e.RowIndex);
                indexlist.RemoveRange(e.RowIndex, count);
                expandlist.RemoveRange(e.RowIndex, count);
            }
            for (int i = 0; i < expandlist.Count; i++)
            {
                // Markers store an index plus one, so those past the removed block shift down with
                // their header. For example, removing row 2 alone moves a header from 5 to 4, and
                // its marker goes from 6 to 5.
                if (expandlist[i] > e.RowIndex + e.RowCount)
                    expandlist[i] -= e.RowCount;
            }
            base.OnRowsRemoved(e);
        }

        /// <summary>
        /// セルの背景色,行キー表示
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex >= 0)
            {
                // This branch covers rows in a group: children, and headers whose next row is a
                // child. Plain rows keep their default background.
                if (IsAccordionRow(e.RowIndex) || (!(IsAccordionRow(e.RowIndex)) && IsAccordionRow(e.RowIndex + 1)))
                {
                    if (expandlist[e.RowIndex] != 0)
                    {
                        // expandlist minus one is the header's row index. Its displayed number's
                        // parity alternates the tint between neighbouring open groups.
                        if ((GetViewRowIndex(expandlist[e.RowIndex] - 1) % 2) == 0)
                            e.CellStyle.BackColor = Color.FromArgb(233, 255, 255);
                        else
                            e.CellStyle.BackColor = Color.FromArgb(255, 233, 255);
                   }
                    else
                    {
                        e.CellStyle.BackColor = Color.FromArgb(255, 255, 220);
                    }
                }
            }
            // The column header of a selected column is drawn with white text.
            if (e.RowIndex < 0 && e.ColumnIndex >= 0)
            {

                if (this.Columns[e.ColumnIndex].Selected)
                    e.CellStyle.ForeColor = Color.White;
            }
            

            // Only non-child data rows get a custom header. Child rows and the top-left cell,
            // whose RowIndex is -1, are painted normally.
            if (!IsAccordionRow(e.RowIndex) && e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                //行ヘッダにカスタムする
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle cellRect = e.CellBounds;
                // This shrinks the text area by 5 pixels on the left and right, so the
                // right-aligned number does not touch the border.
                cellRect.Inflate(-5, 0);

                TextRenderer.DrawText(e.Graphics,
                                      (GetViewRowIndex(e.RowIndex) -1)
                                        .ToString(),
                                      e.CellStyle.Font,
                                      cellRect,
                                      e.CellStyle.ForeColor,
                                      TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

                // Setting Handled stops the default painting from drawing over the number just
                // rendered.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 検索フォームの呼び出し
        /// </summary>
        private void OpenSearchForm()
        {
            //行数＝０の場合
            if (RowCount <= 0) return;
            //カレントセルが存在しない場合
            if (CurrentCell == null) return;
            //カレントセルの列に列見出し文字列が存在しない場合（行インデックスの場合を除く）
            if (this.Columns[CurrentCell.ColumnIndex].Name == "") return;
            //検索フォームが既にインスタンス化されている場合
            if (dgvSearch != null)
            {
                // 破棄されていない場合           
                if (!dgvSearch.IsDisposed)
                {
                    //カレント列番号を再設定
                    dgvSearch.Reset(CurrentCell.ColumnIndex);
                    //フォームにフォーカスを設定
                    dgvSearch.Focus();
                    // An open dialog is retargeted to the current column and focused instead of
                    // creating a second one.
                    return;
                }
            }

            // The loop climbs to the outermost parent. The dialog is centred over its bounds,
            // which are screen coordinates when that parent is a top-level form.
            Control c = this;

            while (c.Parent != null)
                c = c.Parent;

            System.Console.WriteLine(c.Name);

            //新規のフォームをインスタンス化
            dgvSearch = new DGVSearch(this, CurrentCell.ColumnIndex);
            //検索フォームの表示位置を「手動設定」に設定
            dgvSearch.StartPosition = FormStartPosition.Manual;
            //検索フォームの表示位置を設定
            dgvSearch.Location = new Point(c.Left + c.Width / 2 - dgvSearch.Width / 2, c.Top + c.Height / 2 - dgvSearch.Height / 2);
            //検索フォームを表示する
            dgvSearch.Show();
        }

        /// <summary>
        /// マウスボタンが押下された場合のイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Any exception raised while adjusting selection is swallowed, so base.OnMouseDown
            // still runs unless one of the FullRowSelect branches returns first.
            try
            {
                HitTestInfo hti = this.HitTest(e.X, e.Y);

                //左上のヘッダーセルでマウスボタンが押下された場合
                if (hti.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    //フルロウセレクトモードの場合
                    if (this.SelectionMode == DataGridViewSelectionMode.FullRowSelect) return;
                    //データ入力モードがプログラムで入力可能以外の場合
                    if (this.EditMode != DataGridViewEditMode.EditProgrammatically)
                    {
                        //入力モードを「プログラムで入力可能」に設定
                        this.EditMode = DataGridViewEditMode.EditProgrammatically;
                        //入力セルの編集を終了
                        this.EndEdit();
                    }

                    //選択モードがセル選択ではない場合
                    if (this.SelectionMode != DataGridViewSelectionMode.CellSelect)
                    {
                        //カレントセル範囲を変更
                        this.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    }

                    //右クリックされた場合
                    if (e.Button == MouseButtons.Right)
                    {
                        //全体を範囲としてセルを選択
                        this.SelectAll();
                    }
                }
                //列見出しセルでマウスボタンが押下された場合
                else if (hti.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    //フルロウセレクトモードの場合
                    if (this.SelectionMode == DataGridViewSelectionMode.FullRowSelect) return;

                    //データ入力モードがプログラムで入力可能以外の場合
                    if (this.EditMode != DataGridViewEditMode.EditProgrammatically)
                    {
                        //入力モードを「プログラムで入力可能」に設定
                        this.EditMode = DataGridViewEditMode.EditProgrammatically;
                        //入力セルの編集を終了
                        this.EndEdit();
                    }

                    //選択モードが列見出しではない場合
                    if (this.SelectionMode != DataGridViewSelectionMode.ColumnHeaderSelect)
                    {
                        //カレントセル範囲を変更
                        this.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                    }

                    //右クリックされた場合
                    if (e.Button == MouseButtons.Right)
                    {
                        //既に選択されていない場合
                        if (!this.Columns[hti.ColumnIndex].Selected)
                        {
                            //カレントセル範囲内の選択解除
                            this.ClearSelection();
                            //選択列が新規行の場合は最初からやり直すための例外処理
                            try
                            {
                                // On a column header HitTest gives RowIndex -1, so row 0 of the
                                // clicked column becomes the current cell.
                                CurrentCell = this[hti.ColumnIndex, Math.Max(0, hti.RowIndex)];
                            }
                            catch
                            {
                            }

                            //マウスカーソルの位置の列を選択
                            this.Columns[hti.ColumnIndex].Selected = true;
                        }
                    }
                }
                //行ヘッダーでマウスボタンが押下された場合
                else if (hti.Type == DataGridViewHitTestType.RowHeader)
                {
                    //フルロウセレクトモードの場合はセルを選択して「行」を範囲とする。
                    if (this.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                    {
                        //カレントセル範囲内の選択解除
                        this.ClearSelection();
                        //選択列が新規行の場合は最初からやり直すための例外処理
                        try
                        {
                            // On a row header HitTest gives ColumnIndex -1, so the cell in column
                            // 0 of the clicked row is used.
                            CurrentCell = this[Math.Max(0, hti.ColumnIndex), hti.RowIndex];
                        }
                        catch
                        {
                        }

                        this[Math.Max(0, hti.ColumnIndex), hti.RowIndex].Selected = true;
                        // Returning here skips base.OnMouseDown, so the default row-header
                        // handling does not run in full-row mode.
                        return;
                    }
                    // それ以外
                    else
                    {
                        //データ入力モードがプログラムで入力可能以外の場合
                        if (this.EditMode != DataGridViewEditMode.EditProgrammatically)
                        {
                            //入力モードを「プログラムで入力可能」に設定
                            this.EditMode = DataGridViewEditMode.EditProgrammatically;
                            //入力セルの編集を終了
                            this.EndEdit();
                        }

                        //選択モードが行ヘッダーではない場合
                        if (this.SelectionMode != DataGridViewSelectionMode.RowHeaderSelect)
                        {
                            //カレントセル範囲を変更
                            this.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                        }

                        //右クリックされた場合
                        if (e.Button == MouseButtons.Right)
                        {
                            //既に選択されていない場合
                            if (!this.Rows[hti.RowIndex].Selected)
                            {
                                //カレントセル範囲内の選択解除
                                this.ClearSelection();

                                //選択列が新規行の場合は最初からやり直すための例外処理
                                try
                                {
                                    CurrentCell = this[Math.Max(0, hti.ColumnIndex), hti.RowIndex];
                                }
                                catch
                                {
                                }

                                // Right-clicking a row header that is not yet selected replaces
                                // the selection with just that row, so menu actions apply to it.
                                this.Rows[hti.RowIndex].Selected = true;
                            }
                        }
                    }
                }
                //行ヘッダーではないセルでマウスボタンが押下された場合
                else if (hti.Type == DataGridViewHitTestType.Cell)
                {
                    //セルが右クリックされた場合
                    if (e.Button == MouseButtons.Right)
                    {
                        //既に選択されていない場合
                        if (!this[hti.ColumnIndex, hti.RowIndex].Selected)
                        {
                            //データ入力モードがプログラムで入力可能の場合
                            if (this.EditMode == DataGridViewEditMode.EditProgrammatically && CanEdit)
                            {
                                //入力モードを「セル選択時に入力可能」に設定
                                this.EditMode = DataGridViewEditMode.EditOnEnter;
                            }
                            //カレントセル範囲内の選択解除
                            this.ClearSelection();

                            //選択列が新規行の場合は最初からやり直すための例外処理
                            try
                            {
                                // Right-clicking an unselected cell makes it the only selected and
                                // current cell before the context menu opens.
                                CurrentCell = this[hti.ColumnIndex, hti.RowIndex];
                            }
                            catch
                            {
                            }

                            this[hti.ColumnIndex, hti.RowIndex].Selected = true;
                        }
                    }
                    //セルが左クリックされた場合
                    else if (e.Button == MouseButtons.Left)
                    {
                        //プログラムで入力可能モードの場合
                        if (this.EditMode == DataGridViewEditMode.EditProgrammatically && CanEdit)
                        {
                            //入力モードを「セル選択時に入力可能」に設定
                            this.EditMode = DataGridViewEditMode.EditOnEnter;
                        }
                    }
                }
            }
            catch
            {
            }

            // This runs after the custom handling, except when one of the FullRowSelect branches
            // above has already returned.
            base.OnMouseDown(e);
        }
    }


    /// <summary>
    /// 集計拡張メソッド
    /// </summary>
    public static class DataGridViewCellExtensions
    {
        /// <summary>
        /// Hides the range rows that follow dgvr and marks them as its children, leaving the group
        /// closed. For example, row 3 with range 2 hides rows 4 and 5. The row must belong to a
        /// DataGridViewEx, and the following rows must already exist. Otherwise the exception is
        /// swallowed and only the rows reached so far stay marked.
        /// </summary>
        public static void SetAccordionRows(this DataGridViewRow dgvr, int range)
        {
            try
            {
                DataGridViewEx dgvex = (DataGridViewEx)dgvr.DataGridView;

                dgvex.AccordionFlag[dgvr] = new DataGridViewEx.Accordionparameter();
                dgvex.AccordionFlag[dgvr].Count = range;
                // 跳び番対策
                if (dgvex.RowCount > dgvex.indexlist.Count)
                {
                    dgvex.indexlist.AddRange(new bool[dgvex.RowCount - dgvex.indexlist.Count]);
                    dgvex.expandlist.AddRange(new int[dgvex.RowCount - dgvex.expandlist.Count]);
                }

                for (int r = dgvr.Index + 1; r <= dgvr.Index + range; r++)
                {
                    // The row is hidden before it is marked, so a range past the last row throws
                    // here and leaves that index unmarked.
                    dgvex.Rows[r].Visible = false;

                    dgvex.indexlist[r] = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// アコーディオン行かどうかを判定する
        /// </summary>
        /// <returns>アコーディオン行かどうか</returns>

        public static bool IsAccordionRow(this DataGridViewRow dgvr)
        {
            try
            {
                int rindex = dgvr.Index;
                DataGridViewEx dgvex = (DataGridViewEx)dgvr.DataGridView;
                if (dgvex.RowCount > dgvex.indexlist.Count)
                {
                    dgvex.indexlist.AddRange(new bool[dgvex.RowCount - dgvex.indexlist.Count]);
                    dgvex.expandlist.AddRange(new int[dgvex.RowCount - dgvex.expandlist.Count]);
                }

                if (dgvex.indexlist[rindex])
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

    }
}
