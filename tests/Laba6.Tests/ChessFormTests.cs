using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Laba6.Tests
{
    public class ChessFormTests
    {
        private static readonly MethodInfo OnCellMouseDown =
            typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);

        private static void MouseDown(ChessForm form, MouseButtons button, int row, int col)
        {
            OnCellMouseDown.Invoke(form.dataGridViewChess,
                new object[] { new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(button, 1, 0, 0, 0)) });
        }

        // ЛКМ по начальной клетке, ПКМ по конечной, "Сделать ход"; возвращает надпись gameInfo
        private static string MakeMove(ChessForm form, int fromRow, int fromCol, int toRow, int toCol)
        {
            MouseDown(form, MouseButtons.Left, fromRow, fromCol);
            MouseDown(form, MouseButtons.Right, toRow, toCol);
            ((Button)form.Controls["Move"]).PerformClick();
            return form.Controls["gameInfo"].Text;
        }

        private static ChessForm ShowForm()
        {
            ChessForm form = new ChessForm();
            form.Show();
            return form;
        }

        [Fact]
        public void MoveAndTurn()
        {
            using (ChessForm form = ShowForm())
            {
                // Ход чёрной пешкой A7-A6 за белых
                Assert.Equal("Так ходить нельзя", MakeMove(form, 6, 0, 5, 0));
                Assert.Equal('p', form.dataGridViewChess[0, 6].Value);
                Assert.Equal(' ', form.dataGridViewChess[0, 5].Value);

                Assert.Equal("", MakeMove(form, 1, 0, 2, 0));
                Assert.Equal(' ', form.dataGridViewChess[0, 1].Value);
                Assert.Equal('P', form.dataGridViewChess[0, 2].Value);

                // Теперь ход чёрных
                Assert.Equal("", MakeMove(form, 6, 0, 5, 0));
                Assert.Equal('p', form.dataGridViewChess[0, 5].Value);
            }
        }

        [Fact]
        public void RookCheckGameGoesOn()
        {
            using (ChessForm form = ShowForm())
            {
                MakeMove(form, 0, 7, 0, 5);
                MakeMove(form, 6, 4, 4, 4);
                Assert.Equal("Шах", MakeMove(form, 0, 5, 7, 5));
                Assert.Equal("", MakeMove(form, 7, 4, 6, 4));
                Assert.Equal('k', form.dataGridViewChess[4, 6].Value);
            }
        }
    }
}
