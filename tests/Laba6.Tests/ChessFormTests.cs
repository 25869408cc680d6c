using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Laba6.Tests
{
    public class ChessFormTests
    {
        /// <summary>
        /// OnCellMouseDown is protected, so reflection is used to raise a cell mouse-down with a
        /// chosen button.
        /// </summary>
        private static readonly MethodInfo OnCellMouseDown =
            typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);

        private static void MouseDown(ChessForm form, MouseButtons button, int row, int col)
        {
            // The event args take the column before the row.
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

        // Ходы по четыре числа: строка и столбец откуда, строка и столбец куда; возвращает надпись после последнего
        private static string Play(ChessForm form, int[] moves)
        {
            string info = "";
            // The array length must be a multiple of four, or moves[i + 3] runs past the end. An
            // empty array returns "".
            for (int i = 0; i < moves.Length; i += 4)
                info = MakeMove(form, moves[i], moves[i + 1], moves[i + 2], moves[i + 3]);
            return info;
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
                // The grid indexer takes the column, then the row. Row 0 is rank 1, so [0, 6] is
                // A7. Uppercase letters are white pieces and lowercase letters are black.
                Assert.Equal('p', form.dataGridViewChess[0, 6].Value);
                Assert.Equal(' ', form.dataGridViewChess[0, 5].Value);

                // A legal move leaves gameInfo empty.
                Assert.Equal("", MakeMove(form, 1, 0, 2, 0));
                Assert.Equal(' ', form.dataGridViewChess[0, 1].Value);
                Assert.Equal('P', form.dataGridViewChess[0, 2].Value);

                // Теперь ход чёрных
                Assert.Equal("", MakeMove(form, 6, 0, 5, 0));
                Assert.Equal('p', form.dataGridViewChess[0, 5].Value);
            }
        }

        [Theory]
        // A1-A3 через пешку A2
        [InlineData(new[] { 0, 0, 2, 0 })]
        // B1-C3, A7-A6, C2-C4 через коня
        [InlineData(new[] { 0, 1, 2, 2, 6, 0, 5, 0, 1, 2, 3, 2 })]
        // A2-A3, A7-A6, A3-A5: двойной шаг не с начальной клетки
        [InlineData(new[] { 1, 0, 2, 0, 6, 0, 5, 0, 2, 0, 4, 0 })]
        // E2-E3, B8-C6, A2-A3, C6-D4, E1-E2: король под бой коня
        [InlineData(new[] { 1, 4, 2, 4, 7, 1, 5, 2, 1, 0, 2, 0, 5, 2, 3, 3, 0, 4, 1, 4 })]
        public void RefusedMoves(int[] moves)
        {
            using (ChessForm form = ShowForm())
            {
                Assert.Equal("Так ходить нельзя", Play(form, moves));
                // Index Length - 3 is the last move's source column and Length - 4 its source row.
                // This checks that the refused piece is still on its square.
                Assert.NotEqual(' ', form.dataGridViewChess[moves[moves.Length - 3], moves[moves.Length - 4]].Value);
            }
        }

        [Fact]
        public void KingTakesCheckingRook()
        {
            using (ChessForm form = ShowForm())
            {
                // G1-F3, A7-A6, F3-D4, A6-A5, D4-E6, D7xE6, H2-H4, A5-A4, H1-H3, G8-H6, H3-D3, H6-G8,
                // B1-A3, G8-H6, A1-D1, H6-G8, D3-D8: шах, король бьёт ладью D8 (ладья D1 закрыта пешкой D2)
                Assert.Equal("Шах", Play(form, new[] { 0, 6, 2, 5, 6, 0, 5, 0, 2, 5, 3, 3, 5, 0, 4, 0, 3, 3, 5, 4, 6, 3, 5, 4,
                    1, 7, 3, 7, 4, 0, 3, 0, 0, 7, 2, 7, 7, 6, 5, 7, 2, 7, 2, 3, 5, 7, 7, 6,
                    0, 1, 2, 0, 7, 6, 5, 7, 0, 0, 0, 3, 5, 7, 7, 6, 2, 3, 7, 3 }));
                // The black king moves from E8 and takes on D8.
                Assert.Equal("", MakeMove(form, 7, 4, 7, 3));
                Assert.Equal('k', form.dataGridViewChess[3, 7].Value);
            }
        }

        [Theory]
        // A2-A3, C7-C5, A3-A4, C5-C4, A4-A5, C4-C3, A5-A6, C3xD2: пешка бьёт E1
        [InlineData(new[] { 1, 0, 2, 0, 6, 2, 4, 2, 2, 0, 3, 0, 4, 2, 3, 2, 3, 0, 4, 0, 3, 2, 2, 2, 4, 0, 5, 0, 2, 2, 1, 3 })]
        // A2-A3, B8-C6, A3-A4, C6-D4, A4-A5, D4-F3: конь бьёт E1
        [InlineData(new[] { 1, 0, 2, 0, 7, 1, 5, 2, 2, 0, 3, 0, 5, 2, 3, 3, 3, 0, 4, 0, 3, 3, 2, 5 })]
        // D2-D4, E7-E5, D4xE5, G8-F6, H2-H4, A7-A6, H1-H3, A6-A5, H3-E3, A5-A4, E5xF6: открытый шах ладьёй E3
        [InlineData(new[] { 1, 3, 3, 3, 6, 4, 4, 4, 3, 3, 4, 4, 7, 6, 5, 5, 1, 7, 3, 7, 6, 0, 5, 0,
            0, 7, 2, 7, 5, 0, 4, 0, 2, 7, 2, 4, 4, 0, 3, 0, 4, 4, 5, 5 })]
        // G1-F3, B8-A6, F3-D4, A8-D8, D4-E6, G8-H6, A2-A3, H8-F8, E6xC7: королю некуда, но конь A6 бьёт C7
        [InlineData(new[] { 0, 6, 2, 5, 7, 1, 5, 0, 2, 5, 3, 3, 7, 0, 7, 3, 3, 3, 5, 4, 7, 6, 5, 7, 1, 0, 2, 0, 7, 7, 7, 5, 5, 4, 6, 2 })]
        public void CheckAnnounced(int[] moves)
        {
            using (ChessForm form = ShowForm())
            {
                Assert.Equal("Шах", Play(form, moves));
                // After a check the board stays playable.
                Assert.True(form.dataGridViewChess.Enabled);
            }
        }

        [Theory]
        // G1-F3, B8-A6, F3-D4, A8-D8, D4-E6, G8-H6, A2-A3, H8-F8, E6xG7: спёртый мат
        [InlineData(new[] { 0, 6, 2, 5, 7, 1, 5, 0, 2, 5, 3, 3, 7, 0, 7, 3, 3, 3, 5, 4, 7, 6, 5, 7, 1, 0, 2, 0, 7, 7, 7, 5, 5, 4, 6, 6 })]
        // B1-A3, H7-H6, A3-C4, H6-H5, C4-B6, C7xB6, A2-A4, H5-H4, A1-A3, H4-H3, A3-C3, A7-A6, C3-C8: мат по восьмой горизонтали
        [InlineData(new[] { 0, 1, 2, 0, 6, 7, 5, 7, 2, 0, 3, 2, 5, 7, 4, 7, 3, 2, 5, 1, 6, 2, 5, 1, 1, 0, 3, 0,
            4, 7, 3, 7, 0, 0, 2, 0, 3, 7, 2, 7, 2, 0, 2, 2, 6, 0, 5, 0, 2, 2, 7, 2 })]
        public void MateNamesWinner(int[] moves)
        {
            using (ChessForm form = ShowForm())
            {
                Assert.Equal("Игрок White поставил мат!", Play(form, moves));
                // Mate disables the board.
                Assert.False(form.dataGridViewChess.Enabled);
            }
        }
    }
}
