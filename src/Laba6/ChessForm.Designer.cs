namespace Laba6
{
    partial class ChessForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChess = new System.Windows.Forms.DataGridView();
            this.A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.E = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.G = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Move = new System.Windows.Forms.Button();
            this.Info = new System.Windows.Forms.Label();
            this.gameInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewChess
            // 
            this.dataGridViewChess.AllowUserToDeleteRows = false;
            this.dataGridViewChess.AllowUserToOrderColumns = true;
            this.dataGridViewChess.AllowUserToResizeColumns = false;
            this.dataGridViewChess.AllowUserToResizeRows = false;
            this.dataGridViewChess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewChess.ColumnHeadersHeight = 37;
            this.dataGridViewChess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewChess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.A,
            this.B,
            this.C,
            this.D,
            this.E,
            this.F,
            this.G,
            this.H});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.857143F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChess.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewChess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGridViewChess.Location = new System.Drawing.Point(83, 37);
            this.dataGridViewChess.MultiSelect = false;
            this.dataGridViewChess.Name = "dataGridViewChess";
            this.dataGridViewChess.ReadOnly = true;
            this.dataGridViewChess.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChess.RowHeadersVisible = false;
            this.dataGridViewChess.RowHeadersWidth = 37;
            this.dataGridViewChess.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewChess.RowTemplate.Height = 37;
            this.dataGridViewChess.RowTemplate.ReadOnly = true;
            this.dataGridViewChess.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChess.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewChess.Size = new System.Drawing.Size(298, 333);
            this.dataGridViewChess.TabIndex = 0;
            this.dataGridViewChess.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewChess_CellMouseDown);
            // 
            // A
            // 
            this.A.Frozen = true;
            this.A.HeaderText = "A";
            this.A.MinimumWidth = 9;
            this.A.Name = "A";
            this.A.ReadOnly = true;
            this.A.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.A.Width = 37;
            // 
            // B
            // 
            this.B.Frozen = true;
            this.B.HeaderText = "B";
            this.B.MinimumWidth = 9;
            this.B.Name = "B";
            this.B.ReadOnly = true;
            this.B.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.B.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.B.Width = 37;
            // 
            // C
            // 
            this.C.Frozen = true;
            this.C.HeaderText = "C";
            this.C.MinimumWidth = 9;
            this.C.Name = "C";
            this.C.ReadOnly = true;
            this.C.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C.Width = 37;
            // 
            // D
            // 
            this.D.Frozen = true;
            this.D.HeaderText = "D";
            this.D.MinimumWidth = 9;
            this.D.Name = "D";
            this.D.ReadOnly = true;
            this.D.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.D.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.D.Width = 37;
            // 
            // E
            // 
            this.E.Frozen = true;
            this.E.HeaderText = "E";
            this.E.MinimumWidth = 9;
            this.E.Name = "E";
            this.E.ReadOnly = true;
            this.E.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.E.Width = 37;
            // 
            // F
            // 
            this.F.Frozen = true;
            this.F.HeaderText = "F";
            this.F.MinimumWidth = 9;
            this.F.Name = "F";
            this.F.ReadOnly = true;
            this.F.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.F.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.F.Width = 37;
            // 
            // G
            // 
            this.G.Frozen = true;
            this.G.HeaderText = "G";
            this.G.MinimumWidth = 9;
            this.G.Name = "G";
            this.G.ReadOnly = true;
            this.G.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.G.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.G.Width = 37;
            // 
            // H
            // 
            this.H.Frozen = true;
            this.H.HeaderText = "H";
            this.H.MinimumWidth = 9;
            this.H.Name = "H";
            this.H.ReadOnly = true;
            this.H.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.H.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.H.Width = 37;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 37;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.X});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.857143F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(47, 37);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 37;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 37;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(36, 333);
            this.dataGridView1.TabIndex = 1;
            // 
            // X
            // 
            this.X.HeaderText = "X";
            this.X.MinimumWidth = 9;
            this.X.Name = "X";
            this.X.ReadOnly = true;
            this.X.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.X.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.X.Width = 175;
            // 
            // Move
            // 
            this.Move.Location = new System.Drawing.Point(436, 37);
            this.Move.Name = "Move";
            this.Move.Size = new System.Drawing.Size(108, 333);
            this.Move.TabIndex = 2;
            this.Move.Text = "Сделать ход";
            this.Move.UseVisualStyleBackColor = true;
            this.Move.Click += new System.EventHandler(this.Move_Click);
            // 
            // Info
            // 
            this.Info.AutoSize = true;
            this.Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Info.Location = new System.Drawing.Point(44, 373);
            this.Info.Name = "Info";
            this.Info.Size = new System.Drawing.Size(302, 50);
            this.Info.TabIndex = 3;
            this.Info.Text = "ЛКМ - выбор начальной клетки\r\nПКМ - выбор конечной  клетки\r\n";
            // 
            // gameInfo
            // 
            this.gameInfo.AutoSize = true;
            this.gameInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gameInfo.Location = new System.Drawing.Point(44, 429);
            this.gameInfo.Name = "gameInfo";
            this.gameInfo.Size = new System.Drawing.Size(0, 71);
            this.gameInfo.TabIndex = 4;
            // 
            // ChessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(596, 556);
            this.Controls.Add(this.gameInfo);
            this.Controls.Add(this.Info);
            this.Controls.Add(this.Move);
            this.Controls.Add(this.dataGridViewChess);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.857143F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ChessForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Шахматы";
            this.Load += new System.EventHandler(this.ChessForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.DataGridView dataGridViewChess;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button Move;
        private System.Windows.Forms.Label Info;
        private System.Windows.Forms.Label gameInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn A;
        private System.Windows.Forms.DataGridViewTextBoxColumn B;
        private System.Windows.Forms.DataGridViewTextBoxColumn C;
        private System.Windows.Forms.DataGridViewTextBoxColumn D;
        private System.Windows.Forms.DataGridViewTextBoxColumn E;
        private System.Windows.Forms.DataGridViewTextBoxColumn F;
        private System.Windows.Forms.DataGridViewTextBoxColumn G;
        private System.Windows.Forms.DataGridViewTextBoxColumn H;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
    }
}
