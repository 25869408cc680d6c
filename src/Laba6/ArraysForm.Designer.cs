using System.Windows.Forms;

namespace Laba6
{
    partial class ArraysForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ArrayLenght_Textbox = new System.Windows.Forms.TextBox();
            this.ArrayLenght_label = new System.Windows.Forms.Label();
            this.DefaultArrayButton = new System.Windows.Forms.Button();
            this.RandomArray_Button = new System.Windows.Forms.Button();
            this.ArrayCustom_Button = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ArrayIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Average_button = new System.Windows.Forms.Button();
            this.MinMaxFind_Button = new System.Windows.Forms.Button();
            this.Sorting_Button = new System.Windows.Forms.Button();
            this.ReWriteArray_button = new System.Windows.Forms.Button();
            this.arraysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arraysBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ArrayLenght_Textbox
            // 
            this.ArrayLenght_Textbox.Location = new System.Drawing.Point(15, 23);
            this.ArrayLenght_Textbox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ArrayLenght_Textbox.Name = "ArrayLenght_Textbox";
            this.ArrayLenght_Textbox.Size = new System.Drawing.Size(159, 20);
            this.ArrayLenght_Textbox.TabIndex = 0;
            // 
            // ArrayLenght_label
            // 
            this.ArrayLenght_label.AutoSize = true;
            this.ArrayLenght_label.Location = new System.Drawing.Point(52, 8);
            this.ArrayLenght_label.Name = "ArrayLenght_label";
            this.ArrayLenght_label.Size = new System.Drawing.Size(90, 13);
            this.ArrayLenght_label.TabIndex = 1;
            this.ArrayLenght_label.Text = "Длина массива:";
            // 
            // DefaultArrayButton
            // 
            this.DefaultArrayButton.Location = new System.Drawing.Point(15, 135);
            this.DefaultArrayButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DefaultArrayButton.Name = "DefaultArrayButton";
            this.DefaultArrayButton.Size = new System.Drawing.Size(159, 40);
            this.DefaultArrayButton.TabIndex = 2;
            this.DefaultArrayButton.Text = "Массив стандартной длины";
            this.DefaultArrayButton.UseVisualStyleBackColor = true;
            this.DefaultArrayButton.Click += new System.EventHandler(this.DefaultArray_Button_Click);
            // 
            // RandomArray_Button
            // 
            this.RandomArray_Button.Location = new System.Drawing.Point(15, 91);
            this.RandomArray_Button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RandomArray_Button.Name = "RandomArray_Button";
            this.RandomArray_Button.Size = new System.Drawing.Size(159, 40);
            this.RandomArray_Button.TabIndex = 3;
            this.RandomArray_Button.Text = "Массив случайной длины";
            this.RandomArray_Button.UseVisualStyleBackColor = true;
            this.RandomArray_Button.Click += new System.EventHandler(this.RandomArray_Button_Click);
            // 
            // ArrayCustom_Button
            // 
            this.ArrayCustom_Button.AutoSize = true;
            this.ArrayCustom_Button.Location = new System.Drawing.Point(15, 47);
            this.ArrayCustom_Button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ArrayCustom_Button.Name = "ArrayCustom_Button";
            this.ArrayCustom_Button.Size = new System.Drawing.Size(159, 40);
            this.ArrayCustom_Button.TabIndex = 4;
            this.ArrayCustom_Button.Text = "Массив указанной длины";
            this.ArrayCustom_Button.UseVisualStyleBackColor = true;
            this.ArrayCustom_Button.Click += new System.EventHandler(this.ArrayCustom_Button_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ArrayIndex,
            this.Value});
            this.dataGridView1.Location = new System.Drawing.Point(197, 9);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(195, 342);
            this.dataGridView1.TabIndex = 5;
            // 
            // ArrayIndex
            // 
            this.ArrayIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ArrayIndex.Frozen = true;
            this.ArrayIndex.HeaderText = "№";
            this.ArrayIndex.MinimumWidth = 6;
            this.ArrayIndex.Name = "ArrayIndex";
            this.ArrayIndex.ReadOnly = true;
            this.ArrayIndex.Width = 43;
            // 
            // Value
            // 
            this.Value.HeaderText = "Значение";
            this.Value.MinimumWidth = 6;
            this.Value.Name = "Value";
            this.Value.Width = 125;
            // 
            // Average_button
            // 
            this.Average_button.Location = new System.Drawing.Point(15, 311);
            this.Average_button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Average_button.Name = "Average_button";
            this.Average_button.Size = new System.Drawing.Size(159, 40);
            this.Average_button.TabIndex = 6;
            this.Average_button.Text = "Среднее арифметическое";
            this.Average_button.UseVisualStyleBackColor = true;
            this.Average_button.Click += new System.EventHandler(this.Average_button_Click);
            // 
            // MinMaxFind_Button
            // 
            this.MinMaxFind_Button.Location = new System.Drawing.Point(15, 267);
            this.MinMaxFind_Button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinMaxFind_Button.Name = "MinMaxFind_Button";
            this.MinMaxFind_Button.Size = new System.Drawing.Size(159, 40);
            this.MinMaxFind_Button.TabIndex = 8;
            this.MinMaxFind_Button.Text = "Минимум и макимум\r\n";
            this.MinMaxFind_Button.UseVisualStyleBackColor = true;
            this.MinMaxFind_Button.Click += new System.EventHandler(this.MinMaxFind_Button_Click);
            // 
            // Sorting_Button
            // 
            this.Sorting_Button.Location = new System.Drawing.Point(15, 223);
            this.Sorting_Button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Sorting_Button.Name = "Sorting_Button";
            this.Sorting_Button.Size = new System.Drawing.Size(159, 40);
            this.Sorting_Button.TabIndex = 9;
            this.Sorting_Button.Text = "Сортировка массива";
            this.Sorting_Button.UseVisualStyleBackColor = true;
            this.Sorting_Button.Click += new System.EventHandler(this.Sorting_Button_Click);
            // 
            // ReWriteArray_button
            // 
            this.ReWriteArray_button.Location = new System.Drawing.Point(15, 179);
            this.ReWriteArray_button.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ReWriteArray_button.Name = "ReWriteArray_button";
            this.ReWriteArray_button.Size = new System.Drawing.Size(159, 40);
            this.ReWriteArray_button.TabIndex = 10;
            this.ReWriteArray_button.Text = "Перезаписать массив";
            this.ReWriteArray_button.UseVisualStyleBackColor = true;
            this.ReWriteArray_button.Click += new System.EventHandler(this.ReWriteArray_button_Click);
            // 
            // ArraysForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 387);
            this.Controls.Add(this.ReWriteArray_button);
            this.Controls.Add(this.Sorting_Button);
            this.Controls.Add(this.MinMaxFind_Button);
            this.Controls.Add(this.Average_button);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.ArrayCustom_Button);
            this.Controls.Add(this.RandomArray_Button);
            this.Controls.Add(this.DefaultArrayButton);
            this.Controls.Add(this.ArrayLenght_label);
            this.Controls.Add(this.ArrayLenght_Textbox);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ArraysForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ArraysForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arraysBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox ArrayLenght_Textbox;
        private System.Windows.Forms.Label ArrayLenght_label;
        private System.Windows.Forms.Button DefaultArrayButton;
        private System.Windows.Forms.Button RandomArray_Button;
        private System.Windows.Forms.Button ArrayCustom_Button;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button Average_button;
        private System.Windows.Forms.Button MinMaxFind_Button;
        private System.Windows.Forms.Button Sorting_Button;
        private DataGridViewTextBoxColumn ArrayIndex;
        private DataGridViewTextBoxColumn Value;
        private BindingSource arraysBindingSource;
        private Button ReWriteArray_button;
    }
}
