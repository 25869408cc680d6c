/*
 * Drives a Windows Forms screen around one Arrays instance held in arrayInForm. Three creation
 * buttons replace that instance with one of random length, default length or a length typed in the
 * textbox, then redraw the grid through UpdateDataGridView. The sorting, min/max, average and
 * rewrite handlers refuse to run until an array has been created. Rewrite goes the other way: it
 * parses the grid's value column back into the array before redrawing.
 */
using System;
using System.Windows.Forms;

namespace Laba6
{
    public partial class ArraysForm : Form
    {
        Arrays arrayInForm;
        Int32 arrayCustomLength;
        public ArraysForm()
        {
            InitializeComponent();
        }

        private void RandomArray_Button_Click(object sender, EventArgs e)
        {
            Random rnd = new Random();
            // The upper bound is exclusive, so the length is 1 to 999.
            int arrLenght = rnd.Next(1, 1000);
            arrayInForm = new Arrays(arrLenght);
            dataGridView1.RowCount = arrayInForm.Length;
            UpdateDataGridView();
        }

        private void DefaultArray_Button_Click(object sender, EventArgs e)
        {
            arrayInForm = new Arrays();
            dataGridView1.RowCount = arrayInForm.Length;
            UpdateDataGridView();
        }

        private void ArrayCustom_Button_Click(object sender, EventArgs e)
        {
            // TryParse rejects empty, non-numeric or out-of-Int32-range text such as 3000000000,
            // and it leaves arrayCustomLength at 0.
            if (!int.TryParse(ArrayLenght_Textbox.Text, out arrayCustomLength))
            {
                MessageBox.Show("Неверное значение для длины массива!");
                return;
            }

            // Проверка, что длина массива больше 0
            if(arrayCustomLength <= 0)
            {
                // This branch is reached for zero as well as for negative lengths.
                MessageBox.Show("Массив не может быть размером меньше 0!");
                return;
            }

            arrayInForm = new Arrays(arrayCustomLength);
            dataGridView1.RowCount = arrayCustomLength;
            UpdateDataGridView();
        }

        private void Sorting_Button_Click(object sender, EventArgs e)
        {
            if (arrayInForm == null)
            {
                MessageBox.Show("Массив должен существовать!");
                return;
            }
            // Sorts ascending in place, and the redraw then shows the new order and drops any
            // min/max highlighting.
            arrayInForm.ShellSort();
            UpdateDataGridView();
        }

        private void MinMaxFind_Button_Click(object sender, EventArgs e)
        {
            if (arrayInForm == null)
            {
                MessageBox.Show("Массив должен существовать!");
                return;
            }

            // When every element is equal, min equals max, so the first branch below colours all
            // cells as the minimum.
            int minValue = arrayInForm.FindMinValue();
            int maxValue = arrayInForm.FindMaxValue();

            MessageBox.Show($"Минимальное значение массива: {minValue}\nМаксимальное значение массива: {maxValue}");


            // Выделяем ячейку с минимальным и максимальным значением массива
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Grid rows map one-to-one to array indices because UpdateDataGridView sets
                // RowCount to Length and the grid allows no new-row placeholder.
                int cellValue = arrayInForm[i];
                if (cellValue == minValue)
                {
                    // Если значение ячейки - минимальное, выделяем его красным цветом
                    dataGridView1.Rows[i].Cells[1].Style.BackColor = System.Drawing.Color.LightCoral;
                }
                else if (cellValue == maxValue)
                {
                    // Если значение ячейки - максимальное, выделяем его зеленым цветом
                    dataGridView1.Rows[i].Cells[1].Style.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    // Ячейки без минимального или максимального значения выделяем белым цветом
                    dataGridView1.Rows[i].Cells[1].Style.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private void Average_button_Click(object sender, EventArgs e)
        {
            if (arrayInForm == null)
            {
                MessageBox.Show("Массив должен существовать!");
                return;
            }
            // The average is a double, so the values 1 and 2 show 1.5.
            MessageBox.Show($"Среднее значение массива: {arrayInForm.CalculateAverage()}");
        }

        private void UpdateDataGridView()
        {
            // Clearing the rows also discards cell styles, so any min/max colouring is lost on
            // every redraw.
            dataGridView1.Rows.Clear();
            
            dataGridView1.ColumnCount = 2;
            dataGridView1.RowCount = arrayInForm.Length;

            for (int i = 0; i < arrayInForm.Length; i++)
            {
                // The first column shows a 1-based position, so array index 0 appears as 1.
                dataGridView1.Rows[i].Cells[0].Value = i + 1;
                dataGridView1.Rows[i].Cells[1].Value = arrayInForm[i];
            }
        }

        private void ReWriteArray_button_Click(object sender, EventArgs e)
        {
            if (arrayInForm == null)
            {
                MessageBox.Show("Массив должен существовать!");
                return;
            }

            // Получаем массив из Values и записываем в массив arrayInForm
            int rowCount = dataGridView1.Rows.Count;
            // All cells are parsed into this buffer first, so one bad cell aborts the rewrite and
            // leaves arrayInForm unchanged.
            int[] arrayfromTable = new int[rowCount];

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                DataGridViewCell cell = dataGridView1.Rows[i].Cells[1]; // получаем ячейку по номеру строки и номеру столбца
                if (cell.Value != null)
                {
                    // Text such as 12a, or a number beyond the Int32 range, fails here.
                    if (!int.TryParse(cell.Value.ToString(), out int res))
                    {
                        MessageBox.Show("Неверное значение в массиве!");
                        return;
                    }
                    arrayfromTable[i] = res; // записываем значение в массив arrayfromTable
                }
                else
                    arrayfromTable[i] = 0;
            }

            for (int i = 0; i < rowCount; i++)
            {
                // Writes go through the bounds-checked indexer. rowCount equals Length as long as
                // the grid was last filled by UpdateDataGridView.
                arrayInForm[i] = arrayfromTable[i];
            }

            // Обновляем DataGridView
            UpdateDataGridView();
        }
    }
}
