using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TaskScheduling.Tests
{
    public class StartTests : FormTests
    {
        [Fact]
        public void Load_SetsTaskTimeGridAndDefaults()
        {
            DataGridView grdTaskTime = Grid("grdTaskTime");

            Assert.Equal(10, grdTaskTime.ColumnCount);
            Assert.False(grdTaskTime.ColumnHeadersVisible);
            Assert.Equal("1", Field<MaskedTextBox>("txtStartRandomNumber").Text);
            Assert.Equal("100", Field<MaskedTextBox>("txtEndRandomNumber").Text);
        }
    }

    public class GenerateRandomNumbersTests : FormTests
    {
        [Fact]
        public void FillsTaskCountTimesTenARowWithinTheRange()
        {
            SetText("txtTaskCount", "23");
            SetText("txtProcessCount", "3");
            SetText("txtStartRandomNumber", "5");
            SetText("txtEndRandomNumber", "9");

            Click("btnRandom");

            DataGridView grdTaskTime = Grid("grdTaskTime");
            Assert.Equal(3, grdTaskTime.RowCount);
            int[] iTimes = grdTaskTime.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>())
                .Where(cell => cell.Value != null).Select(cell => Convert.ToInt32(cell.Value)).ToArray();
            Assert.Equal(23, iTimes.Length);
            Assert.All(iTimes, iTime => Assert.InRange(iTime, 5, 8));
            for (int i = 3; i < 10; i++)
                Assert.Null(grdTaskTime.Rows[2].Cells[i].Value);
        }

        [Fact]
        public void EmptyTaskCount_ShowsMessageAndAddsNoRow()
        {
            SetText("txtProcessCount", "3");

            Assert.Equal("Enter Task Count.", ClickForMessage("btnRandom"));
            Assert.Equal(0, Grid("grdTaskTime").RowCount);
        }
    }
}
