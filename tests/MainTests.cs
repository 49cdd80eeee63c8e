/*
 * Drives the Main form end to end: it sets slider and text-box values, then checks the Soll and
 * Ist boxes, the Terminal window and the painted beam. Helpers raise the controls' protected event
 * methods directly, so no real mouse, paint or timer input is needed. Record creates the table
 * file, opens it with Button1 and starts recording with Button2. It then captures console output,
 * where each cell write appears as a sheet!cell = value line. All tests share the default form
 * instances and Console.Out, and Dispose tears these down and deletes the file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ausgleichssystem.Tests
{
	/// <summary>Drives the program's default Main form as a user does, through its controls.</summary>
	public class MainTests : IDisposable
	{
		private const string Table = "C:\\Test.xls";
		/// <summary>
		/// The tests rely on a disposed default form being replaced by a new one on the next read,
		/// as the NotSame checks show.
		/// </summary>
		private readonly Main main = My.MyProject.Forms.Main;

		public MainTests()
		{
			main.Show();
		}

		public void Dispose()
		{
			main.Dispose();
			// Disposing the default Terminal makes the next test start with a new one.
			My.MyProject.Forms.Terminal.Dispose();
			File.Delete(Table);
		}

		private static void Raise(object control, string method, EventArgs e)
		{
			// Only non-public instance methods are searched, which covers inherited protected
			// handlers such as OnScroll. An unknown name yields null, and Invoke then throws.
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		private static void Scroll(TrackBar slider, int value)
		{
			// Setting Value alone does not raise Scroll, so the handler under test is triggered
			// explicitly afterwards.
			slider.Value = value;
			Raise(slider, "OnScroll", EventArgs.Empty);
		}

		/// <summary>Paints the beam picture into a bitmap and gives the colour at (x, y).</summary>
		private static Color BeamAt(PictureBox picture, int x, int y)
		{
			// The bitmap is 200 by 200, so probed points must lie within 0 to 199 or GetPixel
			// throws.
			using (Bitmap bitmap = new Bitmap(200, 200))
			using (Graphics graphics = Graphics.FromImage(bitmap)) {
				Raise(picture, "OnPaint", new PaintEventArgs(graphics, new Rectangle(0, 0, 200, 200)));
				return bitmap.GetPixel(x, y);
			}
		}

		private string Record(Action rows)
		{
			// The empty file must exist before Button1 opens it; without it no sheet is added, as
			// OpenTable_WithoutTheFile shows.
			File.WriteAllText(Table, "");
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			Console.SetOut(output);
			// The finally restores the real console even when an assertion inside rows fails, so
			// later tests print normally.
			try {
				main.Button1.PerformClick();
				main.Button2.PerformClick();
				rows();
			} finally {
				Console.SetOut(console);
			}
			return output.ToString();
		}

		private void Tick()
		{
			// Ticks are raised directly, so one call records exactly one row whatever the timer
			// interval is.
			Raise(main.Timer1, "OnTick", EventArgs.Empty);
		}

		[Fact]
		public void Start_ShowsTheMainWindowWithValuesAtZero()
		{
			Assert.Same(main, My.MyProject.Forms.Main);
			Assert.Equal("Ausgleichssystem", main.Text);
			Assert.Equal(new[] { "Datei", "Einstellungen", "Hilfe" }, new[] { main.MenuStrip1.Items[0].Text, main.MenuStrip1.Items[1].Text, main.MenuStrip1.Items[2].Text });
			Assert.Equal("0", main.TextBoxSoll.Text);
			Assert.Equal("0", main.TextBoxIst.Text);
			Assert.NotNull(main.Excel);
		}

		[Fact]
		public void Beenden_ClosesTheMainWindowAndEndsTheProgram()
		{
			EventHandler idle = null;
			// The handler unsubscribes itself first so that it runs only once, when the message
			// loop started by StartApplication goes idle. Clicking Beenden then ends that loop, so
			// the call below returns.
			idle = (s, e) => {
				Application.Idle -= idle;
				main.BeendenToolStripMenuItem.PerformClick();
			};
			Application.Idle += idle;

			Main.StartApplication();

			Assert.True(main.IsDisposed);
			Assert.NotSame(main, My.MyProject.Forms.Main);
		}

		[Fact]
		public void SollSlider_ShowsTheValueSendsItShiftedAndTurnsTheBeam()
		{
			Assert.NotEqual(Color.Blue.ToArgb(), BeamAt(main.PictureBoxSoll, 41, 90).ToArgb());

			// The terminal shows the Soll value plus 41: 10 becomes 51, and in a later test -30
			// becomes 11 and 30 becomes 71.
			Scroll(main.TrackBarSoll, 10);

			Assert.Equal("10", main.TextBoxSoll.Text);
			Assert.Equal("51", My.MyProject.Forms.Terminal.txtSenden.Text);
			// At 10 degrees the blue half ends at (26,87) and the red half at (174,113).
			Assert.Equal(Color.Blue.ToArgb(), BeamAt(main.PictureBoxSoll, 41, 90).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), BeamAt(main.PictureBoxSoll, 159, 110).ToArgb());
		}

		[Fact]
		public void SollTyped_RedrawsAndIsRecordedAsSoll()
		{
			int paints = 0;
			main.PictureBoxSoll.Paint += (s, e) => paints++;

			// Assigning Text raises TextChanged, which must cause the Soll picture to repaint.
			main.TextBoxSoll.Text = "7";

			Assert.True(paints > 0);
			Assert.Contains("Tabelle2!A1 = 7", Record(Tick));
		}

		[Fact]
		public void IstSlider_ShowsTheValueInTextBoxAndTerminalAndTurnsTheBeam()
		{
			Scroll(main.TrackBarIst, -12);

			Assert.Equal("-12", main.TextBoxIst.Text);
			Assert.Equal("-12", My.MyProject.Forms.Terminal.txtEmpfangen.Text);
			// At -12 degrees the red half ends at (173,84).
			Assert.Equal(Color.Red.ToArgb(), BeamAt(main.PictureBoxIst, 158, 88).ToArgb());
		}

		[Fact]
		public void IstTyped_MovesTheSliderAndReachesTheTerminal()
		{
			main.TextBoxIst.Text = "25";

			Assert.Equal(25, main.TrackBarIst.Value);
			Assert.Equal("25", My.MyProject.Forms.Terminal.txtEmpfangen.Text);
		}

		[Theory]
		[InlineData("abc")]
		[InlineData("31")]
		public void IstTyped_NoNumberInRange_ChangesNothing(string text)
		{
			main.TextBoxIst.Text = "25";

			// Both a non-number and 31 must be rejected, leaving the slider and the terminal at
			// 25.
			main.TextBoxIst.Text = text;

			Assert.Equal(25, main.TrackBarIst.Value);
			Assert.Equal("25", My.MyProject.Forms.Terminal.txtEmpfangen.Text);
		}

		[Fact]
		public void TerminalMenu_ShowsTheLastValuesAndIsMadeAnewAfterClosing()
		{
			Scroll(main.TrackBarSoll, -30);
			main.TextBoxIst.Text = "4";

			main.TerminalToolStripMenuItem1.PerformClick();

			Terminal terminal = My.MyProject.Forms.Terminal;
			Assert.True(terminal.Visible);
			Assert.Equal("11", terminal.txtSenden.Text);
			Assert.Equal("4", terminal.txtEmpfangen.Text);

			// Closing a shown form disposes it, so the next read of the default instance yields a
			// new Terminal that still receives Soll updates.
			terminal.Close();
			Scroll(main.TrackBarSoll, 30);

			Assert.NotSame(terminal, My.MyProject.Forms.Terminal);
			Assert.Equal("71", My.MyProject.Forms.Terminal.txtSenden.Text);
		}

		[Fact]
		public void Recording_WritesSollAndIstRowByRowIntoANewSheetUntilStopped()
		{
			string rows = Record(() => {
				Assert.True(main.Timer1.Enabled);
				Scroll(main.TrackBarSoll, 5);
				Scroll(main.TrackBarIst, -12);
				Tick();
				Scroll(main.TrackBarSoll, 6);
				Scroll(main.TrackBarIst, 3);
				Tick();
			});
			// Button3 stops recording and leaves the workbook visible.
			main.Button3.PerformClick();

			Assert.True(main.Excel.Visible);
			// Each tick writes the current Soll into column A and Ist into column B of the next
			// row. Carriage returns are stripped so the expectation holds whatever newline the
			// console uses.
			Assert.Equal("Tabelle2!A1 = 5\nTabelle2!B1 = -12\nTabelle2!A2 = 6\nTabelle2!B2 = 3\n", rows.Replace("\r", ""));
			Assert.False(main.Timer1.Enabled);
		}

		[Fact]
		public void Recording_BeforeTheTableIsOpened_Stops()
		{
			// Recording starts without Button1 opening a table, so the first tick must switch the
			// timer off.
			main.Button2.PerformClick();

			Tick();

			Assert.False(main.Timer1.Enabled);
		}

		[Fact]
		public void OpenTableAgain_KeepsTheWorkbookAndAddsAFurtherSheet()
		{
			Record(Tick);

			// The first Record used Tabelle2, so reopening adds Tabelle3 to the same workbook. A1
			// is 0 because Soll was never moved.
			Assert.Contains("Tabelle3!A1 = 0", Record(Tick));
		}

		[Fact]
		public void OpenTable_WithoutTheFile_AddsNoSheet()
		{
			File.Delete(Table);

			main.Button1.PerformClick();

			// No sheet was activated, so there is no active cell and the workbook stays hidden.
			Assert.Null(main.Excel.ActiveCell);
			Assert.False(main.Excel.Visible);
		}
	}
}
