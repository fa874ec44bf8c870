/*
 * Drives the current-colour panel through a FormHost by opening it and setting the hex channel
 * spinners. The tests then check that the text box's format lines, the decimal spinners and the
 * main colour panel stay in step. MoveTo clears the channels first, so any value read back
 * afterwards must come from the line under the caret.
 */
using System.Windows.Forms;
using Xunit;

namespace GP3.Tests
{
    public class CurrentColourTests
    {
        static FormHost Opened()
        {
            var h = new FormHost();
            h.Click("CrntColorBtn");
            h.Get<NumericUpDown>("CrntUpDnRH").Value = 0x12;
            h.Get<NumericUpDown>("CrntUpDnGH").Value = 0xAB;
            h.Get<NumericUpDown>("CrntUpDnBH").Value = 0x34;
            return h;
        }

        static void MoveTo(FormHost h, TextBox box, int line, Keys key)
        {
            foreach (string c in new[] { "CrntUpDnRH", "CrntUpDnGH", "CrntUpDnBH" }) h.Get<NumericUpDown>(c).Value = 0;
            // The caret is put one character inside the target line before the key-up, so the line
            // holding the caret is the one read back.
            box.SelectionStart = box.GetFirstCharIndexFromLine(line) + 1;
            FormHost.Raise(box, "OnKeyUp", new KeyEventArgs(key));
        }

        [Fact]
        public void EachFormatIsWrittenAndReadBackFromItsLine()
        {
            using (var h = Opened())
            {
                Assert.True(h.Get<Panel>("CrntColorPanel").Visible);
                Assert.Equal(18, h.Get<NumericUpDown>("CrntUpDnR").Value);
                string[] items = { "mnuCrntTxtRGB", "mnuCrntTxtHEX", "mnuCrntTxtHTMLc", "mnuCrntTxtHTMLv", "mnuCrntTxtHTMLbg", "mnuCrntTxtHTMLbgv" };
                foreach (string m in items) h.Get<ToolStripMenuItem>(m).PerformClick();
                var box = h.Get<TextBox>("CrntTxtBox");
                // Trace: 0x12, 0xAB and 0x34 are 18, 171 and 52, and the lines come in menu-item
                // order, so line i matches item i.
                string[] expected = { "rgb(18,171,52)", "#12AB34; ", "color: #12AB34; ", "color=\"#12AB34\" ",
                                      "background-color: #12AB34; ", "background-color=\"#12AB34\" " };
                for (int i = 0; i < 6; i++)
                {
                    Assert.Equal(expected[i], box.Lines[i]);
                    MoveTo(h, box, i, i % 2 == 0 ? Keys.Down : Keys.Home);
                    Assert.Equal(0xAB, h.Get<NumericUpDown>("CrntUpDnG").Value);
                    // Masking with 0xFFFFFF drops the alpha byte so only RGB is compared.
                    Assert.Equal(0x12AB34, h.Get<Panel>("GPcolorPanel").BackColor.ToArgb() & 0xFFFFFF);
                }
            }
        }

        [Fact]
        public void AChannelEditAfterOpeningKeepsTheOtherChannelsOfTheShownColour()
        {
            using (var h = new FormHost())
            {
                h.Click("CrntColorBtn");
                h.Get<CheckBox>("CrntChkBoxR").Checked = true;
                h.Get<NumericUpDown>("CrntUpDnRH").DownButton();
                // The expected value means the shown colour starts as white, so one step down on
                // red gives 0xFE while green and blue stay 0xFF.
                Assert.Equal(0xFEFFFF, h.Get<Panel>("GPcolorPanel").BackColor.ToArgb() & 0xFFFFFF);
            }
        }

        [Fact]
        public void ALineWithoutAColourChangesNothingAndChannelButtonsApply()
        {
            using (var h = Opened())
            {
                var box = h.Get<TextBox>("CrntTxtBox");
                box.Text = "no colour here\r\nrgb(1,2,3)\r\n";
                box.SelectionStart = 2;
                // The caret is on the first line, which has no colour, so the hex spinners keep
                // 0x12 from Opened.
                FormHost.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.End));
                Assert.Equal(0x12, h.Get<NumericUpDown>("CrntUpDnRH").Value);
                h.Get<CheckBox>("CrntChkBoxR").Checked = false;
                h.Get<NumericUpDown>("CrntUpDnR").Value = 200;
                // With the red checkbox cleared, a decimal edit does not reach the main colour
                // panel until CrntBtnR is clicked.
                Assert.NotEqual(200, h.Get<Panel>("GPcolorPanel").BackColor.R);
                h.Click("CrntBtnR");
                Assert.Equal(200, h.Get<Panel>("GPcolorPanel").BackColor.R);
            }
        }
    }
}
