/*
 * Provides a small modeless search dialog bound to one DataGridViewEx and one of its columns. The
 * next and previous handlers scan the rows in a circle, starting next to the grid's current row. A
 * cell matches when it is visible and its text, upper-cased, equals the upper-cased search string.
 * On a match the handler selects that row, makes it current and scrolls so it sits near the middle
 * of the grid. Reset lets the owner switch the column while the dialog stays open. Enter runs the
 * forward search and Shift+Enter the backward one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AldaZa
{
    /// <summary>
    /// DataGridViewEx.OpenSearchForm keeps a single instance of this form. While that instance is
    /// not disposed, it calls Reset and Focus on it instead of creating a new one.
    /// </summary>
    public class DGVSearch : System.Windows.Forms.Form
    {
        //拡張いＤｇｖ
        private DataGridViewEx DGVEx;
        //検索を行う列の番号
        private int SearchColumnIndex;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// button1 runs the forward search, button2 the backward search and button3 closes the
        /// form. Enter and Shift+Enter in textBox1 trigger the first two.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dGVEx">検索対象のＤｇｖ</param>
        /// <param name="Cindex">検索を行う列の番号</param>
        public DGVSearch(DataGridViewEx dGVEx, int Cindex)
        {
            InitializeComponent();
            // The title shows the column's header text. Cindex must be a valid index into
            // dGVEx.Columns, or this line throws before the fields are stored.
            this.Text = "「" + dGVEx.Columns[Cindex].HeaderText + "」列から検索";
            DGVEx = dGVEx;
            SearchColumnIndex = Cindex;
        }

        /// <summary>
        /// 更新時に検索を行う列の番号を更新処理
        /// </summary>
        /// <param name="Cindex">検索を行う列の番号</param>
        public void Reset(int Cindex)
        {
            // Only the column changes; the grid reference stays the one given to the constructor,
            // so searches keep using the same DataGridViewEx.
            this.Text = "「" + DGVEx.Columns[Cindex].HeaderText + "」列から検索";
            SearchColumnIndex = Cindex;
        }

        /// <summary>
        /// フォームロード時の処理
        /// 特になし
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGVSearch_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 次を検索ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            //検索の前エラーチェック
            if (SearchCheck() == false) return;

            //検索文字列
            string tmpStr = textBox1.Text.ToUpper();

            //最初の検索セルが末端だった場合を考慮
            int start = DGVEx.CurrentRow.Index + 1;
            // The range is inclusive, so RowCount + 1 positions are examined. With 3 rows and
            // current row 2, start is 3 and end is 6, so rIndex runs 0, 1, 2, 0. The current row
            // is reached only after every other row.
            int end = start + DGVEx.RowCount;
            for(int fullIndex = start; fullIndex<=end;fullIndex++)
            {
                // The modulo wraps positions past the last row back to the top. SearchCheck has
                // already rejected RowCount 0, which would otherwise divide by zero here.
                int rIndex = fullIndex % DGVEx.RowCount;
                object val = DGVEx[SearchColumnIndex, rIndex].Value;

                //検索行のセルの表示＝ｔｒｕｅかつセルの値！＝Ｎｕｌｌかつ大文字変換した値が検索文字列
                // (表示してないと当然選択出来ないのでその考慮のため。)
                if (DGVEx[SearchColumnIndex, rIndex].Visible && val != null && val.ToString().ToUpper()== tmpStr)
                {
                    DGVEx.ClearSelection();
                    // The grid is switched to row-header selection so that the following
                    // Rows[rIndex].Selected marks the whole matching row.
                    if (DGVEx.SelectionMode != DataGridViewSelectionMode.RowHeaderSelect)
                    {
                        DGVEx.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    }
                    DGVEx.Rows[rIndex].Selected = true;
                    // Moving the current cell to the matching row makes the next search start from
                    // this match rather than from the old position.
                    DGVEx.CurrentCell = DGVEx[0, rIndex];

                    // This is about half the number of rows that fit in the grid, minus one. For
                    // example, a height of 300 with 22-pixel rows gives 300 / 22 = 13, then 13 / 2
                    // = 6, then 6 - 1 = 5. So up to five visible rows are kept above the match.
                    int rowshowMax = DGVEx.Height / DGVEx.RowTemplate.Height / 2 - 1;
                    int rowShow = 0;
                    int jump = 0; //中央にくるように飛ばす
                    int top = rIndex;
                    while (rowShow < rowshowMax && rIndex - jump > 0)
                    {
                        jump++;
                        if (DGVEx.Rows[rIndex - jump].Visible)
                        {
                            rowShow++;
                            top = rIndex - jump;
                        }
                    }

                    // The loop counts only visible rows above the match, so hidden children do not
                    // shift the centring. It stops at row 0; top is the last visible row counted.
                    DGVEx.FirstDisplayedScrollingRowIndex = top;
                    // The search stops at the first match, so the warning below appears only when
                    // no row matched.
                    return;
                }
            }

            //検索条件に一致するデータがありません
            MessageBox.Show("検索条件に一致するデータがありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 前を検索ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            //検索の前エラーチェック
            if (SearchCheck() == false) return;

            //検索文字列
            string tmpStr = textBox1.Text.ToUpper();

            //最初の検索セルが先頭だった場合を考慮
            int start = DGVEx.CurrentRow.Index + DGVEx.RowCount - 1;
            // The descending range covers exactly RowCount positions and starts just before the
            // current row. With 3 rows and current row 0, start is 2 and end is 0, so rIndex runs
            // 2, 1, 0. The current row is checked last and fullIndex never goes negative.
            int end = DGVEx.CurrentRow.Index;
            for (int fullIndex = start; fullIndex >= end; fullIndex--)
            {
                // fullIndex stays at or above the current row index, so the modulo always yields a
                // valid row index.
                int rIndex = fullIndex % DGVEx.RowCount;
                object val = DGVEx[SearchColumnIndex, rIndex].Value;

                //検索行のセルの表示＝ｔｒｕｅかつセルの値！＝Ｎｕｌｌかつ大文字変換した値が検索文字列
                // (表示してないと当然選択出来ないのでその考慮のため。)
                if (DGVEx[SearchColumnIndex, rIndex].Visible && val != null && val.ToString().ToUpper() == tmpStr)
                {
                    DGVEx.ClearSelection();
                    if (DGVEx.SelectionMode != DataGridViewSelectionMode.RowHeaderSelect)
                    {
                        DGVEx.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    }
                    DGVEx.Rows[rIndex].Selected = true;
                    DGVEx.CurrentCell = DGVEx[0, rIndex];

                    // This uses the same half-height centring calculation as the forward search.
                    // Hidden rows above the match are not counted.
                    int rowshowMax = DGVEx.Height / DGVEx.RowTemplate.Height / 2 - 1;
                    int rowShow = 0;
                    int jump = 0; //中央にくるように飛ばす
                    int top = rIndex;
                    while (rowShow < rowshowMax && rIndex - jump > 0)
                    {
                        jump++;
                        if (DGVEx.Rows[rIndex - jump].Visible)
                        {
                            rowShow++;
                            top = rIndex - jump;
                        }
                    }

                    DGVEx.FirstDisplayedScrollingRowIndex = top;
                    return;
                }
            }

            //検索条件に一致するデータがありません
            MessageBox.Show("検索条件に一致するデータがありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 検索前の未入力処理
        /// </summary>
        /// <returns>未入力でないならｔｒｕｅ</returns>
        private bool SearchCheck()
        {
            //検索文字列未入力
            if (textBox1.Text == "")
            {
                MessageBox.Show("検索文字列が入力されていません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //Dgvの行数
            if (DGVEx.RowCount == 0)
            {
                // Both search loops take the index modulo RowCount, so an empty grid must be
                // rejected here before they run.
                MessageBox.Show("データがありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// キャンセルボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            //自分を閉じる
            Close();
        }

        /// <summary>
        /// フォームが表示された際の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGVSearch_Shown(object sender, EventArgs e)
        {
            //テキストボックスにフォーカスを移す
            textBox1.Focus();
        }

        /// <summary>
        /// テキストボックスでの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            //Enterが押された場合かつコントロールキー、Altキーが押されていない場合
            if ((e.KeyData & Keys.KeyCode) == Keys.Return && e.Control == false && e.Alt == false)
            {
                //Shiftが押されていない場合はbutton1,押されている場合はbutton2を発動する
                if (e.Shift == false)
                    button1.PerformClick();
                else
                    button2.PerformClick();
            }
        }

        /// <summary>
        /// キー入力での処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) and Escape (27) characters are marked handled so the text box does not
            // process them itself. Enter has already been acted on in KeyDown.
            if (e.KeyChar == 13 || e.KeyChar == 27)
                e.Handled = true;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Location = new System.Drawing.Point(12, 38);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "次を検索(&N)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button2.Location = new System.Drawing.Point(103, 38);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "前を検索(&P)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button3.Location = new System.Drawing.Point(194, 38);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(85, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "キャンセル";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "検索文字列";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(86, 6);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(193, 23);
            this.textBox1.TabIndex = 4;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // DGVSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 71);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DGVSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "DGVSearch";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DGVSearch_Load);
            this.Shown += new System.EventHandler(this.DGVSearch_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
