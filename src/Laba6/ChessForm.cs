/*
 * Runs a two-player board game on an 8×8 char array. Uppercase letters are White's pieces,
 * lowercase letters are Black's, and a space is an empty square; only pawns, knights, rooks and
 * kings are placed. A left click on the grid records the source square and a right click records
 * the target. The move button checks that pair with IsValidMove and IsSafeMove, applies it with
 * MakeMove, passes the turn and redraws the grid from the array. The side to play is then tested
 * with IsKingAttacked, which asks IsCheck about each enemy piece. If that side is in check,
 * IsCheckmate tries king escapes and then CanAnswerCheck. All methods work on the one static
 * board; IsSafeMove changes it briefly and restores it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Laba6
{
    public partial class ChessForm : Form
    {
        /// <summary>
        /// Source and target squares chosen with the mouse, as array row and column. They start at
        /// 0 and keep their last values between moves.
        /// </summary>
        private int fromRow;
        private int toRow;
        private int fromCol;
        private int toCol;
        /// <summary>
        /// Shared board, indexed [row, column]; grid row i shows array row i. Being static, it is
        /// one board for every instance of the form. The methods that take a chessBoard parameter
        /// are passed this same array by their callers.
        /// </summary>
        public static char[,] chessBoard = new char[BoardLenght, BoardLenght];
        /// <summary>
        /// Side length of the board, used for every loop bound and for the grid row counts.
        /// </summary>
        private const int BoardLenght = 8;

        /// <summary>
        /// Side to move, compared as the exact strings "White" and "Black". Any other value matches
        /// no rule in IsValidMove, so every move would be refused.
        /// </summary>
        private string currentPlayer = "White";

        /// <summary>
        /// Order matters: the designer code builds the grids, rows must exist before
        /// InitializeBoard writes into cells, and only then is the board drawn.
        /// </summary>
        public ChessForm()
        {
            InitializeComponent();

            // InitializeBoard writes values and styles to cells by index, so these eight rows must
            // be added first.
            dataGridViewChess.Rows.Add(BoardLenght);
            InitializeBoard();

            // The label column also needs eight rows; its numbers are filled in on Load.
            dataGridView1.Rows.Add(BoardLenght);
            DisplayBoard();
            dataGridViewChess.CellMouseDown += dataGridViewChess_CellMouseDown;
        }

        /// <summary>
        /// Numbers the row-label column 1 to 8 from the top, so array row 0, White's back rank, is
        /// shown as 1.
        /// </summary>
        public void ChessForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < BoardLenght; i++)
                dataGridView1[0, i].Value = i + 1;
        }

        /// <summary>
        /// Only records coordinates; nothing is checked until the move button is pressed. A left
        /// click sets the source and a right click sets the target, so both must be chosen, in any
        /// order, before moving. Other mouse buttons change nothing.
        /// </summary>
        private void dataGridViewChess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                fromRow = e.RowIndex;
                fromCol = e.ColumnIndex;
            }

            if (e.Button == MouseButtons.Right)
            {
                toRow = e.RowIndex;
                toCol = e.ColumnIndex;
            }
        }

        /// <summary>
        /// Copies the array into the grid. The grid indexer takes the column first, so cell [j, i]
        /// shows chessBoard[i, j].
        /// </summary>
        private void DisplayBoard()
        {
            for (int i = 0; i < BoardLenght; i++)
            {
                for (int j = 0; j < BoardLenght; j++)
                {
                    dataGridViewChess[j, i].Value = chessBoard[i, j];
                    
                }
            }
        }

        /// <summary>
        /// Sets up the start position and colours the squares. Every cell is first set to a space,
        /// the value the move and attack code treats as empty.
        /// </summary>
        private void InitializeBoard()
        {
            for (int i = 0; i < BoardLenght; i++)
            {
                for (int j = 0; j < BoardLenght; j++)
                {
                    chessBoard[i, j] = ' ';
                }
            }
            // White's back rank is row 0: rooks on columns 0 and 7, knights on 1 and 6, king on 4.
            // Columns 2, 3 and 5 stay empty because no bishops or queens exist in this game.
            chessBoard[0, 0] = 'R';
            chessBoard[0, 1] = 'N';
            chessBoard[0, 4] = 'K';
            chessBoard[0, 6] = 'N';
            chessBoard[0, 7] = 'R';

            // White pawns go on row 1, the row from which IsValidMove allows their double step.
            for (int i = 0; i < BoardLenght; i++)
            {
                chessBoard[1, i] = 'P';
            }

            // Black pawns go on row 6, the start row for Black's double step.
            for (int i = 0; i < BoardLenght; i++)
                chessBoard[6, i] = 'p';

            // Black's back rank mirrors White's on row 7 in lowercase.
            chessBoard[7, 0] = 'r';
            chessBoard[7, 1] = 'n';
            chessBoard[7, 4] = 'k';
            chessBoard[7, 6] = 'n';
            chessBoard[7, 7] = 'r';

            // Writes the start position into the grid; the order in which rows are visited has no
            // effect.
            for (int i = 7; i >= 0; i--)
            {
                for (int j = 0; j < BoardLenght; j++)
                {
                    dataGridViewChess[j, i].Value = chessBoard[i, j];
                }
            }
            // Darkens every cell whose row plus column is even, for example row 1 column 3 (sum 4)
            // or row 2 column 0 (sum 2), which gives the checkered pattern. These styles are set
            // only here and moves never change them.
            dataGridViewChess.Rows[1].Cells[1].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[1].Cells[3].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[1].Cells[5].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[1].Cells[7].Style.BackColor = Color.DimGray;

            dataGridViewChess.Rows[0].Cells[0].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[0].Cells[2].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[0].Cells[4].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[0].Cells[6].Style.BackColor = Color.DimGray;

            dataGridViewChess.Rows[3].Cells[1].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[3].Cells[3].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[3].Cells[5].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[3].Cells[7].Style.BackColor = Color.DimGray;

            dataGridViewChess.Rows[5].Cells[1].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[5].Cells[3].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[5].Cells[5].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[5].Cells[7].Style.BackColor = Color.DimGray;

            dataGridViewChess.Rows[7].Cells[1].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[7].Cells[3].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[7].Cells[5].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[7].Cells[7].Style.BackColor = Color.DimGray;

            dataGridViewChess.Rows[2].Cells[0].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[2].Cells[2].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[2].Cells[4].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[2].Cells[6].Style.BackColor = Color.DimGray;

            dataGridViewChess.Rows[4].Cells[0].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[4].Cells[2].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[4].Cells[4].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[4].Cells[6].Style.BackColor = Color.DimGray;

            dataGridViewChess.Rows[6].Cells[0].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[6].Cells[2].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[6].Cells[4].Style.BackColor = Color.DimGray;
            dataGridViewChess.Rows[6].Cells[6].Style.BackColor = Color.DimGray;
        }

        /// <summary>
        /// Tells whether the single piece at [toRow, toCol] attacks the king of the other colour;
        /// note that the column comes first in the parameters. Kings, spaces and any other
        /// character give false. Before a neighbour is read, its indices are checked against
        /// row_and_col. A knight is tested at all eight L-shaped offsets, each with its own bounds
        /// test. Any IndexOutOfRangeException is caught and the result is false.
        /// </summary>
        private bool IsCheck(int toCol, int toRow, char[,] chessBoard)
        {
            // The legal indices 0 to 7. Contains on this array serves as the bounds test here and
            // in IsCheckmate.
            int[] row_and_col = { 0, 1, 2, 3, 4, 5, 6, 7 };

            // K - white
            // k - black
            try
            {
                // A king never counts as giving check in this method.
                if (chessBoard[toRow, toCol] == 'K' || chessBoard[toRow, toCol] == 'k')
                    return false;

                // check for pawn
                if (chessBoard[toRow, toCol] == 'P')
                {
                    // White pawns move to higher rows, so they attack the two diagonal squares one
                    // row further down the array. From [3, 4] these are [4, 5] and [4, 3].
                    if (row_and_col.Contains(toRow + 1) && row_and_col.Contains(toCol + 1))
                        if (chessBoard[toRow + 1, toCol + 1] == 'k')
                            return true;
                    if (row_and_col.Contains(toRow + 1) && row_and_col.Contains(toCol - 1))
                        if (chessBoard[toRow + 1, toCol - 1] == 'k')
                            return true;
                }

                // Black pawns attack one row lower in the array: from [4, 4] the squares [3, 5]
                // and [3, 3].
                if (chessBoard[toRow, toCol] == 'p')
                {
                    if (row_and_col.Contains(toRow - 1) && row_and_col.Contains(toCol + 1))
                        if (chessBoard[toRow - 1, toCol + 1] == 'K')
                            return true;
                    if (row_and_col.Contains(toRow - 1) && row_and_col.Contains(toCol - 1))
                        if (chessBoard[toRow - 1, toCol - 1] == 'K')
                            return true;
                }

                // check for knight
                if (chessBoard[toRow, toCol] == 'N')
                    if ((row_and_col.Contains(toRow - 1) && row_and_col.Contains(toCol - 2) && chessBoard[toRow - 1, toCol - 2] == 'k')
                           || (row_and_col.Contains(toRow - 2) && row_and_col.Contains(toCol + 1) && chessBoard[toRow - 2, toCol + 1] == 'k')
                           || (row_and_col.Contains(toRow - 1) && row_and_col.Contains(toCol + 2) && chessBoard[toRow - 1, toCol + 2] == 'k')
                           || (row_and_col.Contains(toRow - 2) && row_and_col.Contains(toCol - 1) && chessBoard[toRow - 2, toCol - 1] == 'k')
                           || (row_and_col.Contains(toRow + 1) && row_and_col.Contains(toCol + 2) && chessBoard[toRow + 1, toCol + 2] == 'k')
                           || (row_and_col.Contains(toRow + 1) && row_and_col.Contains(toCol - 2) && chessBoard[toRow + 1, toCol - 2] == 'k')
                           || (row_and_col.Contains(toRow + 2) && row_and_col.Contains(toCol - 1) && chessBoard[toRow + 2, toCol - 1] == 'k')
                           || (row_and_col.Contains(toRow + 2) && row_and_col.Contains(toCol + 1) && chessBoard[toRow + 2, toCol + 1] == 'k'))
                        return true;
                // black's knight
                if (chessBoard[toRow, toCol] == 'n')
                    if ((row_and_col.Contains(toRow - 1) && row_and_col.Contains(toCol - 2) && chessBoard[toRow - 1, toCol - 2] == 'K')
                           || (row_and_col.Contains(toRow - 2) && row_and_col.Contains(toCol + 1) && chessBoard[toRow - 2, toCol + 1] == 'K')
                           || (row_and_col.Contains(toRow - 1) && row_and_col.Contains(toCol + 2) && chessBoard[toRow - 1, toCol + 2] == 'K')
                           || (row_and_col.Contains(toRow - 2) && row_and_col.Contains(toCol - 1) && chessBoard[toRow - 2, toCol - 1] == 'K')
                           || (row_and_col.Contains(toRow + 1) && row_and_col.Contains(toCol + 2) && chessBoard[toRow + 1, toCol + 2] == 'K')
                           || (row_and_col.Contains(toRow + 1) && row_and_col.Contains(toCol - 2) && chessBoard[toRow + 1, toCol - 2] == 'K')
                           || (row_and_col.Contains(toRow + 2) && row_and_col.Contains(toCol - 1) && chessBoard[toRow + 2, toCol - 1] == 'K')
                           || (row_and_col.Contains(toRow + 2) && row_and_col.Contains(toCol + 1) && chessBoard[toRow + 2, toCol + 1] == 'K'))
                        return true;

                // check for rook
                if (chessBoard[toRow, toCol] == 'R')
                {
                    // check rook down
                    for (int i = 1; toRow + i < BoardLenght; i++)
                    {
                        // Walks down the column to the first square that is neither empty nor
                        // another 'R'. The attack counts only if that square holds the black king;
                        // any other piece ends the ray. A square holding a second white rook is
                        // looked past rather than treated as a block.
                        if (chessBoard[toRow + i, toCol] != ' ' && chessBoard[toRow + i, toCol] != 'R')
                        {
                            if (chessBoard[toRow + i, toCol] == 'k')
                                return true;
                            else
                                break;
                        }
                    }

                    // check rook up
                    for (int i = 1; toRow - i > -1; i++)
                    {
                        // The same scan, towards row 0.
                        if (chessBoard[toRow - i, toCol] != ' ' && chessBoard[toRow - i, toCol] != 'R')
                        {
                            if (chessBoard[toRow - i, toCol] == 'k')
                                return true;
                            else
                                break;
                        }
                    }

                    // check rook right
                    for (int i = 1; toCol + i < BoardLenght; i++)
                    {
                        if (chessBoard[toRow, toCol + i] != ' ' && chessBoard[toRow, toCol + i] != 'R')
                        {
                            if (chessBoard[toRow, toCol + i] == 'k')
                                return true;
                            else
                                break;
                        }
                    }

                    // check rook left
                    for (int i = 1; toCol - i > -1; i++)
                    {
                        if (chessBoard[toRow, toCol - i] != ' ' && chessBoard[toRow, toCol - i] != 'R')
                        {
                            if (chessBoard[toRow, toCol - i] == 'k')
                                return true;
                            else
                                break;
                        }
                    }
                }

                // black's rook
                if (chessBoard[toRow, toCol] == 'r')
                {
                    // check rook down
                    for (int i = 1; toRow + i < BoardLenght; i++)
                    {
                        // Black's rook uses the same four scans. It looks past other 'r' squares
                        // and reports only the white king.
                        if (chessBoard[toRow + i, toCol] != ' ' && chessBoard[toRow + i, toCol] != 'r')
                        {
                            if (chessBoard[toRow + i, toCol] == 'K')
                                return true;
                            else
                                break;
                        }
                    }

                    // check rook up
                    for (int i = 1; toRow - i > -1; i++)
                    {
                        if (chessBoard[toRow - i, toCol] != ' ' && chessBoard[toRow - i, toCol] != 'r')
                        {
                            if (chessBoard[toRow - i, toCol] == 'K')
                                return true;
                            else
                                break;
                        }
                    }

                    // check rook right
                    for (int i = 1; toCol + i < BoardLenght; i++)
                    {
                        if (chessBoard[toRow, toCol + i] != ' ' && chessBoard[toRow, toCol + i] != 'r')
                        {
                            if (chessBoard[toRow, toCol + i] == 'K')
                                return true;
                            else
                                break;
                        }
                    }

                    // check rook left
                    for (int i = 1; toCol - i > -1; i++)
                    {
                        if (chessBoard[toRow, toCol - i] != ' ' && chessBoard[toRow, toCol - i] != 'r')
                        {
                            if (chessBoard[toRow, toCol - i] == 'K')
                                return true;
                            else
                                break;
                        }
                    }
                }
            }
            catch (IndexOutOfRangeException) { }

            // Reached when the piece does not reach the enemy king, is a kind that is not tested,
            // or an index went out of range.
            return false;

        }

        /// <summary>
        /// Called only after IsKingAttacked has found the player's king in check. It first looks
        /// for a square next to the king that the king may move to and that no enemy pawn, knight
        /// or rook covers; if such a square exists the answer is false. Otherwise the answer is
        /// true unless CanAnswerCheck finds another piece's move that ends the check. The
        /// chessBoard parameter hides the static field, but the only caller passes that field, and
        /// IsValidMove and CanAnswerCheck read the field directly.
        /// </summary>
        private bool IsCheckmate(char[,] chessBoard, string player)
        {
            int[] row_and_col = { 0, 1, 2, 3, 4, 5, 6, 7 };
            // Position of the king; if no king is found they stay at 0, 0.
            int newrow = 0, newcol = 0;


            try
            {
                // A player string other than "Black" or "White" skips both branches, and the
                // method returns true.
                if (player == "Black")
                {
                    for (int i = 0; i < chessBoard.GetLength(0); i++)
                    {
                        for (int j = 0; j < chessBoard.GetLength(1); j++)
                        {
                            // The break leaves only the inner loop, so the outer loop keeps
                            // scanning. With one king on the board, the position found is kept.
                            if (chessBoard[i, j] == 'k')
                            {
                                newrow = i;
                                newcol = j;
                                break;
                            }
                        }
                    }
                    // Tries the nine offsets from −1 to 1 around the king. IsValidMove rejects the
                    // offset 0, 0 because its target is the king itself, an own piece.
                    for (int i = -1; i < 2; i++)
                    {
                        for (int j = -1; j < 2; j++)
                        {
                            // Skips squares off the board before IsValidMove reads them.
                            if (row_and_col.Contains(newrow + i) && row_and_col.Contains(newcol + j))
                            {
                                // IsValidMove allows a king step onto an empty or enemy-held
                                // square. The tests below then ask whether that square would still
                                // be attacked, and move on to the next square if so.
                                if (IsValidMove(player, newrow, newcol, newrow + i, newcol + j))
                                {
                                    // black's king checkmate from white's pawn
                                    if (row_and_col.Contains(newrow + i - 1) && row_and_col.Contains(newcol + j + 1) && chessBoard[newrow + i - 1, newcol + j + 1] == 'P')
                                        continue;

                                    // A white pawn attacks one row down, so the candidate [r, c]
                                    // is covered by a 'P' at [r − 1, c ± 1]. For a king stepping
                                    // to [5, 3], that means a pawn on [4, 4] or [4, 2].
                                    if (row_and_col.Contains(newrow + i - 1) && row_and_col.Contains(newcol + j - 1) && chessBoard[newrow + i - 1, newcol + j - 1] == 'P')
                                        continue;

                                    // black's king checkmate from white's knight
                                    if (row_and_col.Contains(newrow + i - 1) && row_and_col.Contains(newcol + j - 2) && chessBoard[newrow + i - 1, newcol + j - 2] == 'N')
                                        continue;
                                    // Knight coverage uses the same eight L-shaped offsets as
                                    // IsCheck, measured from the square the king would move to.
                                    if (row_and_col.Contains(newrow + i - 2) && row_and_col.Contains(newcol + j + 1) && chessBoard[newrow + i - 2, newcol + j + 1] == 'N')
                                        continue;
                                    if (row_and_col.Contains(newrow + i - 1) && row_and_col.Contains(newcol + j + 2) && chessBoard[newrow + i - 1, newcol + j + 2] == 'N')
                                        continue;
                                    if (row_and_col.Contains(newrow + i - 2) && row_and_col.Contains(newcol + j - 1) && chessBoard[newrow + i - 2, newcol + j - 1] == 'N')
                                        continue;
                                    if (row_and_col.Contains(newrow + i + 1) && row_and_col.Contains(newcol + j + 2) && chessBoard[newrow + i + 1, newcol + j + 2] == 'N')
                                        continue;
                                    if (row_and_col.Contains(newrow + i + 1) && row_and_col.Contains(newcol + j - 2) && chessBoard[newrow + i + 1, newcol + j - 2] == 'N')
                                        continue;
                                    if (row_and_col.Contains(newrow + i + 2) && row_and_col.Contains(newcol + j - 1) && chessBoard[newrow + i + 2, newcol + j - 1] == 'N')
                                        continue;
                                    if (row_and_col.Contains(newrow + i + 2) && row_and_col.Contains(newcol + j + 1) && chessBoard[newrow + i + 2, newcol + j + 1] == 'N')
                                        continue;

                                    // Stays 1 while no white rook has a clear line to the
                                    // candidate square. Each of the four scans walks outward from
                                    // that square and looks past empty squares and the black king
                                    // itself, since the king would have left its old square. A
                                    // scan stops at the first other piece and clears the flag if
                                    // that piece is 'R'.
                                    int correctRook = 1;
                                    for (int x = 1; newrow + i + x < BoardLenght; x++)
                                    {
                                        if (chessBoard[newrow + i + x, newcol + j] != ' ' && chessBoard[newrow + i + x, newcol + j] != 'k')
                                        {
                                            if (chessBoard[newrow + i + x, newcol + j] == 'R')
                                            {
                                                correctRook = 0;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                    for (int x = 1; newrow + i - x > -1; x++)
                                    {
                                        if (chessBoard[newrow + i - x, newcol + j] != ' ' && chessBoard[newrow + i - x, newcol + j] != 'k')
                                        {
                                            if (chessBoard[newrow + i - x, newcol + j] == 'R')
                                            {
                                                correctRook = 0;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                    for (int x = 1; newcol + j + x < BoardLenght; x++)
                                    {
                                        if (chessBoard[newrow + i, newcol + j + x] != ' ' && chessBoard[newrow + i, newcol + j + x] != 'k')
                                        {
                                            if (chessBoard[newrow + i, newcol + j + x] == 'R')
                                            {
                                                correctRook = 0;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                    for (int x = 1; newcol + j - x > -1; x++)
                                    {
                                        if (chessBoard[newrow + i, newcol + j - x] != ' ' && chessBoard[newrow + i, newcol + j - x] != 'k')
                                        {
                                            if (chessBoard[newrow + i, newcol + j - x] == 'R')
                                            {
                                                correctRook = 0;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                    // A square with no pawn, knight or rook attack is an escape,
                                    // so the position is not mate.
                                    if (correctRook == 1)
                                        return false;
                                }
                            }
                        }
                    }
                    // No escape square was found, so it is mate unless some other black piece can
                    // move so that the king is no longer attacked.
                    return !CanAnswerCheck(player);
                }

                else if (player == "White")
                {

                    // The White branch mirrors the Black one with the colours swapped. It looks
                    // for 'K', tests black pawns, knights and rooks, and looks past 'K' in the
                    // rook scans.
                    for (int i = 0; i < chessBoard.GetLength(0); i++)
                    {
                        for (int j = 0; j < chessBoard.GetLength(1); j++)
                        {
                            if (chessBoard[i, j] == 'K')
                            {
                                newrow = i;
                                newcol = j;
                                break;
                            }
                        }
                    }
                    for (int i = -1; i < 2; i++)
                    {
                        for (int j = -1; j < 2; j++)
                        {
                            if (row_and_col.Contains(newrow + i) && row_and_col.Contains(newcol + j))
                            {
                                if (IsValidMove(player, newrow, newcol, newrow + i, newcol + j))
                                {
                                    // white's king checkmate from black's pawn
                                    if (row_and_col.Contains(newrow + i + 1) && row_and_col.Contains(newcol + j + 1) && chessBoard[newrow + i + 1, newcol + j + 1] == 'p')
                                        continue;

                                    // A black pawn attacks towards lower rows, so the candidate
                                    // [r, c] is covered by a 'p' at [r + 1, c ± 1].
                                    if (row_and_col.Contains(newrow + i + 1) && row_and_col.Contains(newcol + j - 1) && chessBoard[newrow + i + 1, newcol + j - 1] == 'p')
                                        continue;

                                    // white's king checkmate from black's knight
                                    if (row_and_col.Contains(newrow + i - 1) && row_and_col.Contains(newcol + j - 2) && chessBoard[newrow + i - 1, newcol + j - 2] == 'n')
                                        continue;
                                    if (row_and_col.Contains(newrow + i - 2) && row_and_col.Contains(newcol + j + 1) && chessBoard[newrow + i - 2, newcol + j + 1] == 'n')
                                        continue;
                                    if (row_and_col.Contains(newrow + i - 1) && row_and_col.Contains(newcol + j + 2) && chessBoard[newrow + i - 1, newcol + j + 2] == 'n')
                                        continue;
                                    if (row_and_col.Contains(newrow + i - 2) && row_and_col.Contains(newcol + j - 1) && chessBoard[newrow + i - 2, newcol + j - 1] == 'n')
                                        continue;
                                    if (row_and_col.Contains(newrow + i + 1) && row_and_col.Contains(newcol + j + 2) && chessBoard[newrow + i + 1, newcol + j + 2] == 'n')
                                        continue;
                                    if (row_and_col.Contains(newrow + i + 1) && row_and_col.Contains(newcol + j - 2) && chessBoard[newrow + i + 1, newcol + j - 2] == 'n')
                                        continue;
                                    if (row_and_col.Contains(newrow + i + 2) && row_and_col.Contains(newcol + j - 1) && chessBoard[newrow + i + 2, newcol + j - 1] == 'n')
                                        continue;
                                    if (row_and_col.Contains(newrow + i + 2) && row_and_col.Contains(newcol + j + 1) && chessBoard[newrow + i + 2, newcol + j + 1] == 'n')
                                        continue;

                                    int correctRook = 1;
                                    for (int x = 1; newrow + i + x < BoardLenght; x++)
                                    {
                                        if (chessBoard[newrow + i + x, newcol + j] != ' ' && chessBoard[newrow + i + x, newcol + j] != 'K')
                                        {
                                            if (chessBoard[newrow + i + x, newcol + j] == 'r')
                                            {
                                                correctRook = 0;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                    for (int x = 1; newrow + i - x > -1; x++)
                                    {
                                        if (chessBoard[newrow + i - x, newcol + j] != ' ' && chessBoard[newrow + i - x, newcol + j] != 'K')
                                        {
                                            if (chessBoard[newrow + i - x, newcol + j] == 'r')
                                            {
                                                correctRook = 0;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                    for (int x = 1; newcol + j + x < BoardLenght; x++)
                                    {
                                        if (chessBoard[newrow + i, newcol + j + x] != ' ' && chessBoard[newrow + i, newcol + j + x] != 'K')
                                        {
                                            if (chessBoard[newrow + i, newcol + j + x] == 'r')
                                            {
                                                correctRook = 0;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                    for (int x = 1; newcol + j - x > -1; x++)
                                    {
                                        if (chessBoard[newrow + i, newcol + j - x] != ' ' && chessBoard[newrow + i, newcol + j - x] != 'K')
                                        {
                                            if (chessBoard[newrow + i, newcol + j - x] == 'r')
                                            {
                                                correctRook = 0;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                    if (correctRook == 1)
                                        return false;
                                }
                            }
                        }
                    }
                    // No escape square for the white king; it is mate unless another white piece
                    // can end the check.
                    return !CanAnswerCheck(player);
                }
            }
            catch (IndexOutOfRangeException) { }

            // Reached when an IndexOutOfRangeException was caught or when player matched neither
            // branch; both return true.
            return true;
        }


        /// <summary>
        /// Checks only the piece's own movement rule on the static board, not whether the move
        /// leaves the mover's king in check; IsSafeMove does that. The piece on the source square
        /// must belong to player. Otherwise no rule below matches and the result is false, as it is
        /// for an empty source. There are no rules for castling, en passant or promotion.
        /// </summary>
        private bool IsValidMove(string player, int fromRow, int fromCol, int toRow, int toCol)
        {
            // Both reads need indices from 0 to 7; this method has no bounds test of its own, so
            // coordinates outside that range throw IndexOutOfRangeException here.
            char piece = chessBoard[fromRow, fromCol];
            char target = chessBoard[toRow, toCol];

            if (player == "White")
            {
                // A move onto one of the mover's own pieces is refused before any rule is tried.
                // This also rules out a move to the source square itself.
                if (target == 'P' || target == 'K' || target == 'N' || target == 'R')
                    return false;
            }

            if (player == "Black")
            {
                // The same refusal for Black, with lowercase letters.
                if (target == 'p' || target == 'k' || target == 'n' || target == 'r')
                    return false;
            }


            if (piece == 'P' && player == "White")
            {
                // One step to a higher row, into an empty square only.
                if (toRow == fromRow + 1 && toCol == fromCol && chessBoard[toRow, toCol] == ' ')
                    return true;
                // The double step is allowed only from row 1, and only when both the passed square
                // and the target are empty. From [1, 4] to [3, 4], both [2, 4] and [3, 4] must be
                // spaces.
                if (toRow == fromRow + 2 && toCol == fromCol && fromRow == 1 && chessBoard[fromRow + 1, toCol] == ' ' && chessBoard[toRow, toCol] == ' ')
                    return true;
                if (toRow == fromRow + 1)
                {
                    if (toCol == fromCol + 1 || toCol == fromCol - 1)
                    {
                        // A diagonal step is allowed only as a capture: the target must hold a
                        // piece that is not one of White's letters.
                        if (chessBoard[toRow, toCol] != ' ' && chessBoard[toRow, toCol] != 'P' && chessBoard[toRow, toCol] != 'N' && chessBoard[toRow, toCol] != 'R' && chessBoard[toRow, toCol] != 'K')
                            return true;
                    }
                }
            }

            if (piece == 'p' && player == "Black")
            {
                if (toRow == fromRow - 1 && toCol == fromCol && chessBoard[toRow, toCol] == ' ')
                    return true;
                // Black's double step starts from row 6 and checks the passed square at fromRow −
                // 1.
                if (toRow == fromRow - 2 && toCol == fromCol && fromRow == 6 && chessBoard[fromRow - 1, toCol] == ' ' && chessBoard[toRow, toCol] == ' ')
                    return true;
                if (toRow == fromRow - 1)
                {
                    if (toCol == fromCol - 1 || toCol == fromCol + 1)
                    {
                        if (chessBoard[toRow, toCol] != ' ' && chessBoard[toRow, toCol] != 'p' && chessBoard[toRow, toCol] != 'n' && chessBoard[toRow, toCol] != 'r' && chessBoard[toRow, toCol] != 'k')
                            return true;
                    }
                }
            }

            if (piece == 'R' && player == "White")
            {
                // The target must share a row or column with the source, and no piece may stand
                // strictly between them. The target itself may hold an enemy piece, since own
                // pieces were refused above.
                if ((toRow == fromRow || toCol == fromCol) && IsPathClear(fromRow, fromCol, toRow, toCol))
                    return true;
            }

            if (piece == 'r' && player == "Black")
            {
                if ((toRow == fromRow || toCol == fromCol) && IsPathClear(fromRow, fromCol, toRow, toCol))
                    return true;
            }

            if ((piece == 'N' && player == "White") || (piece == 'n' && player == "Black"))
            {
                // L-shape: for example, [0, 1] to [2, 2] changes 2 rows and 1 column. Knights
                // jump, so there is no path test.
                if ((Math.Abs(toRow - fromRow) == 2 && Math.Abs(toCol - fromCol) == 1) || (Math.Abs(toRow - fromRow) == 1 && Math.Abs(toCol - fromCol) == 2))
                    return true;
            }

            if ((piece == 'K' && player == "White") || (piece == 'k' && player == "Black"))
            {
                // Any one-step move in any direction. Whether the target is attacked is left to
                // IsSafeMove and IsCheckmate.
                if (Math.Abs(toRow - fromRow) <= 1 && Math.Abs(toCol - fromCol) <= 1)
                    return true;
            }

            // No rule matched: the source piece has the wrong owner, the source is empty, or the
            // move has an illegal shape.
            return false;
        }

        /// <summary>
        /// Moves whatever is on the source square to the target, overwriting and so capturing
        /// anything there, and leaves a space behind. It checks nothing. Calling it again with the
        /// squares swapped moves the piece back but cannot restore a captured piece, which is why
        /// IsSafeMove saves that piece first.
        /// </summary>
        private void MakeMove(int fromRow, int fromCol, int toRow, int toCol)
        {
            chessBoard[toRow, toCol] = chessBoard[fromRow, fromCol];
            chessBoard[fromRow, fromCol] = ' ';
        }

        // Свободны ли клетки между начальной и конечной на одной линии
        private bool IsPathClear(int fromRow, int fromCol, int toRow, int toCol)
        {
            // Steps of −1, 0 or 1 along each axis. From [0, 0] to [0, 3], stepRow is 0 and stepCol
            // is 1, so [0, 1] and [0, 2] are tested and the loop stops on reaching [0, 3].
            int stepRow = Math.Sign(toRow - fromRow);
            int stepCol = Math.Sign(toCol - fromCol);
            // The source and target themselves are never tested. The walk reaches the target only
            // when the two squares share a row, column or diagonal; the rook rule checks the row
            // or column before calling.
            for (int i = fromRow + stepRow, j = fromCol + stepCol; i != toRow || j != toCol; i += stepRow, j += stepCol)
            {
                if (chessBoard[i, j] != ' ')
                    return false;
            }
            // Also reached at once when the squares are adjacent.
            return true;
        }

        // Бьёт ли какая-либо фигура соперника короля игрока
        private bool IsKingAttacked(string player)
        {
            // Asks IsCheck about every enemy piece, so an attack is found only from the pieces
            // IsCheck tests: pawns, knights and rooks.
            for (int i = 0; i < BoardLenght; i++)
            {
                for (int j = 0; j < BoardLenght; j++)
                {
                    // For Black the enemies are the uppercase squares. For White they are all
                    // other squares, including empty ones, but IsCheck returns false for a space.
                    // IsCheck takes the column before the row, hence (j, i).
                    if (char.IsUpper(chessBoard[i, j]) == (player == "Black") && IsCheck(j, i, chessBoard))
                        return true;
                }
            }
            return false;
        }

        // Остаётся ли король игрока не под шахом после хода (ход делается и отменяется)
        private bool IsSafeMove(string player, int fromRow, int fromCol, int toRow, int toCol)
        {
            // The move is played on the shared board, tested and then undone. The captured
            // character is saved first, because moving back leaves a space on the target.
            char taken = chessBoard[toRow, toCol];
            MakeMove(fromRow, fromCol, toRow, toCol);
            bool safe = !IsKingAttacked(player);
            // Puts the moving piece back on its source square.
            MakeMove(toRow, toCol, fromRow, fromCol);
            // Restores whatever stood on the target, a space if it was empty, so the board is as
            // it was on entry.
            chessBoard[toRow, toCol] = taken;
            return safe;
        }

        // Может ли фигура игрока, кроме короля, взять шахующую фигуру или закрыть от неё короля
        private bool CanAnswerCheck(string player)
        {
            // Tries every source and target pair, 64 × 64 = 4096 combinations, and returns true at
            // the first one that is a legal move by a piece other than a king and leaves the
            // player's king unattacked. ToUpper makes the test skip both 'K' and 'k', and
            // IsValidMove rejects pieces of the other side. Any such move counts, whether it
            // captures, blocks or ends the check in another way.
            for (int fromRow = 0; fromRow < BoardLenght; fromRow++)
                for (int fromCol = 0; fromCol < BoardLenght; fromCol++)
                    for (int toRow = 0; toRow < BoardLenght; toRow++)
                        for (int toCol = 0; toCol < BoardLenght; toCol++)
                            if (char.ToUpper(chessBoard[fromRow, fromCol]) != 'K' && IsValidMove(player, fromRow, fromCol, toRow, toCol)
                                && IsSafeMove(player, fromRow, fromCol, toRow, toCol))
                                return true;
            // No piece other than the king can end the check.
            return false;
        }

        /// <summary>
        /// Uses the last left-clicked and right-clicked squares. A move is played only if its shape
        /// is legal and it does not leave the mover's own king attacked.
        /// </summary>
        private void Move_Click(object sender, EventArgs e)
        {
            if (IsValidMove(currentPlayer, fromRow, fromCol, toRow, toCol) && IsSafeMove(currentPlayer, fromRow, fromCol, toRow, toCol))
            {
                // The board changes only after both tests have passed.
                MakeMove(fromRow, fromCol, toRow, toCol);
                // The turn passes to the other side before the check test, so the test below
                // concerns the opponent of the player who just moved.
                currentPlayer = currentPlayer == "White" ? "Black" : "White";

                // Clears the previous message.
                gameInfo.Text = "";

                // IsCheckmate is called only when the new side's king is attacked.
                if (IsKingAttacked(currentPlayer))
                {
                    gameInfo.Text = "Шах";

                    if (IsCheckmate(chessBoard, currentPlayer))
                    {
                        // The winner is the side that just moved, the opposite of currentPlayer.
                        gameInfo.Text = $"Игрок {(currentPlayer == "White" ? "Black" : "White")} поставил мат!";
                        // Disabling the grid and the button ends the game; no code in the form
                        // enables them again.
                        dataGridViewChess.Enabled = false;
                        Move.Enabled = false;
                    }
                }


            }
            else
            {
                // The board and the turn are left unchanged, so the player may pick other squares
                // and press again.
                gameInfo.Text = "Так ходить нельзя";
            }

            // Redraws in both cases. The selected squares are not reset, so pressing again without
            // new clicks retries the same pair for whoever is to move.
            DisplayBoard();
        }
    }
}
