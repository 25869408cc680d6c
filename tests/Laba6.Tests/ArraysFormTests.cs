/*
 * Tests drive ArraysForm only through its controls: each test shows a form, sets textbox text or
 * grid cells by control name, clicks buttons with PerformClick and reads back the DataGridView.
 * Column 0 of the grid holds row numbers, and column 1 holds the array values. Buttons that show a
 * MessageBox are clicked through ClickAndCloseMessage, which returns the box text once the modal
 * call ends. The last tests also use the Arrays class directly for sorting and copying.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Формы и ChessForm.chessBoard общие: тесты идут по одному
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Laba6.Tests
{
    public class ArraysFormTests
    {
        private static ArraysForm ShowForm()
        {
            ArraysForm form = new ArraysForm();
            form.Show();
            return form;
        }

        private static DataGridView Grid(Form form)
        {
            return (DataGridView)form.Controls["dataGridView1"];
        }

        private static int[] Values(Form form)
        {
            // The int cast works only while column 1 holds the ints the form wrote. Text typed
            // into a cell makes it throw, so tests read values before editing cells or after a
            // button has refilled the grid.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[1].Value).ToArray();
        }

        private static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        // Нажимает кнопку, закрывает показанный MessageBox (MessageBoxForm в Mono) и возвращает его текст
        private static string ClickAndCloseMessage(Form form, string button)
        {
            string text = null;
            // This is the Windows Forms timer, so Tick runs on the UI thread. It can still fire
            // while PerformClick is blocked, because the MessageBox's modal loop keeps pumping
            // messages. It polls every 50 ms until a box appears.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    // Reads the private text field of Mono's message box, so this helper depends
                    // on that internal field name.
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            Click(form, button);
            // Disposing stops a timer that never found a box, so it cannot close a dialog in a
            // later test. The text then stays null.
            timer.Dispose();
            return text;
        }

        [Fact]
        public void TypedLengthMakesArrayAndRefusesBadLength()
        {
            using (ArraysForm form = ShowForm())
            {
                form.Controls["ArrayLenght_Textbox"].Text = "7";
                Click(form, "ArrayCustom_Button");
                // Row numbers are 1-based, so a typed length of 7 gives 1 through 7.
                Assert.Equal(Enumerable.Range(1, 7), Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[0].Value));

                form.Controls["ArrayLenght_Textbox"].Text = "abc";
                Assert.Equal("Неверное значение для длины массива!", ClickAndCloseMessage(form, "ArrayCustom_Button"));
                form.Controls["ArrayLenght_Textbox"].Text = "0";
                Assert.Equal("Массив не может быть размером меньше 0!", ClickAndCloseMessage(form, "ArrayCustom_Button"));
                // Both refused lengths leave the grid built earlier unchanged.
                Assert.Equal(7, Grid(form).Rows.Count);
            }
        }

        [Fact]
        public void RandomLengthArray()
        {
            using (ArraysForm form = ShowForm())
            {
                Click(form, "RandomArray_Button");
                // The expected ranges are a length from 1 to 999 and values from -100 to 99.
                Assert.InRange(Grid(form).Rows.Count, 1, 999);
                Assert.All(Values(form), v => Assert.InRange(v, -100, 99));
            }
        }

        [Fact]
        public void DefaultLengthArray()
        {
            using (ArraysForm form = ShowForm())
            {
                Click(form, "DefaultArrayButton");
                Assert.Equal(10, Grid(form).Rows.Count);
            }
        }

        [Fact]
        public void RewriteTakesTypedValues()
        {
            using (ArraysForm form = ShowForm())
            {
                form.Controls["ArrayLenght_Textbox"].Text = "3";
                Click(form, "ArrayCustom_Button");
                Grid(form).Rows[0].Cells[1].Value = "5";
                Grid(form).Rows[1].Cells[1].Value = "-7";
                // An empty cell is written back as 0.
                Grid(form).Rows[2].Cells[1].Value = null;
                Click(form, "ReWriteArray_button");
                Assert.Equal(new[] { 5, -7, 0 }, Values(form));

                // Нечисловой текст не записывается, массив остаётся прежним
                Grid(form).Rows[0].Cells[1].Value = "abc";
                Assert.Equal("Неверное значение в массиве!", ClickAndCloseMessage(form, "ReWriteArray_button"));
                // Sorting refills the grid from the stored array. Getting -7, 0, 5 shows that the
                // stored array is still 5, -7, 0 and did not take "abc".
                Click(form, "Sorting_Button");
                Assert.Equal(new[] { -7, 0, 5 }, Values(form));
            }
        }

        [Fact]
        public void SortingOrdersArray()
        {
            using (ArraysForm form = ShowForm())
            {
                Click(form, "RandomArray_Button");
                Click(form, "Sorting_Button");
                Assert.Equal(Values(form).OrderBy(v => v), Values(form));
            }

            // BubbleSort is also checked without the form, on an array of 50 elements.
            Arrays array = new Arrays(50);
            array.BubbleSort();
            Assert.Equal(array.GetArray().OrderBy(v => v), array.GetArray());
        }

        [Fact]
        public void MinMaxShownAndColored()
        {
            using (ArraysForm form = ShowForm())
            {
                Click(form, "DefaultArrayButton");
                int[] values = Values(form);
                // Изменённые пользователем ячейки хранят текст или пусты
                Grid(form).Rows[0].Cells[1].Value = "1000";
                Grid(form).Rows[1].Cells[1].Value = null;
                Assert.Equal($"Минимальное значение массива: {values.Min()}\nМаксимальное значение массива: {values.Max()}",
                    ClickAndCloseMessage(form, "MinMaxFind_Button"));
                foreach (DataGridViewRow row in Grid(form).Rows)
                {
                    int value = values[row.Index];
                    // When the minimum equals the maximum, the coral test comes first and wins.
                    System.Drawing.Color expected = value == values.Min() ? System.Drawing.Color.LightCoral
                        : value == values.Max() ? System.Drawing.Color.LightGreen : System.Drawing.Color.White;
                    Assert.Equal(expected, row.Cells[1].Style.BackColor);
                }
            }
        }

        [Fact]
        public void AverageShown()
        {
            using (ArraysForm form = ShowForm())
            {
                Click(form, "DefaultArrayButton");
                // The expected text uses the default interpolation of a double, which follows the
                // current culture.
                Assert.Equal($"Среднее значение массива: {Values(form).Average()}", ClickAndCloseMessage(form, "Average_button"));
            }
        }

        [Fact]
        public void NoArrayGuard()
        {
            using (ArraysForm form = ShowForm())
            {
                // No array has been built yet, so both buttons show the guard message.
                Assert.Equal("Массив должен существовать!", ClickAndCloseMessage(form, "Sorting_Button"));
                Assert.Equal("Массив должен существовать!", ClickAndCloseMessage(form, "ReWriteArray_button"));
            }
        }

        [Fact]
        public void DeepCopyIsIndependent()
        {
            Arrays original = new Arrays(5);
            Arrays copy = original.DeepCopy();
            Assert.Equal(original.GetArray(), copy.GetArray());
            // The copy keeps the old value after the original changes, so the two do not share
            // storage.
            original[0] = original[0] + 1;
            Assert.NotEqual(original[0], copy[0]);
        }
    }
}
