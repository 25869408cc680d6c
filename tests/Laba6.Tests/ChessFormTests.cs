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
                // H1-F1, E7-E5, F1-F8: шах ладьёй, король уходит на E7
                MakeMove(form, 0, 7, 0, 5);
                MakeMove(form, 6, 4, 4, 4);
                Assert.Equal("Шах", MakeMove(form, 0, 5, 7, 5));
                Assert.Equal("", MakeMove(form, 7, 4, 6, 4));
                Assert.Equal('k', form.dataGridViewChess[4, 6].Value);
            }
        }

        // Ходы по четыре числа: строка и столбец откуда, строка и столбец куда
        [Theory]
        // A2-A3, C7-C5, A3-A4, C5-C3, A4-A5, C3xD2: пешка бьёт E1
        [InlineData(new[] { 1, 0, 2, 0, 6, 2, 4, 2, 2, 0, 3, 0, 4, 2, 2, 2, 3, 0, 4, 0, 2, 2, 1, 3 })]
        // A2-A3, B8-C6, A3-A4, C6-D4, A4-A5, D4-F3: конь бьёт E1
        [InlineData(new[] { 1, 0, 2, 0, 7, 1, 5, 2, 2, 0, 3, 0, 5, 2, 3, 3, 3, 0, 4, 0, 3, 3, 2, 5 })]
        public void PawnAndKnightCheck(int[] moves)
        {
            using (ChessForm form = ShowForm())
            {
                string info = "";
                for (int i = 0; i < moves.Length; i += 4)
                    info = MakeMove(form, moves[i], moves[i + 1], moves[i + 2], moves[i + 3]);
                Assert.Equal("Шах", info);
            }
        }

        [Fact]
        public void MateNamesWinner()
        {
            using (ChessForm form = ShowForm())
            {
                // H1-F1, A7-A6, F1-F8
                MakeMove(form, 0, 7, 0, 5);
                MakeMove(form, 6, 0, 5, 0);
                Assert.Equal("Игрок White поставил мат!", MakeMove(form, 0, 5, 7, 5));
                Assert.False(form.dataGridViewChess.Enabled);
            }
        }
    }
}
