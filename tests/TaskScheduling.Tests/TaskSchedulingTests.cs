/*
 * Tests drive frmTaskScheduling through its own controls. Each test class derives from FormTests,
 * so xUnit builds and shows a fresh form for every test. A test types values into the form's
 * masked text boxes or straight into the task-time grid, clicks a button, then checks the
 * DataGridView inside a GridEX, the result labels or the form's private Chromosome array. Cases
 * that end in a message box go through ClickForMessage, which closes the box and hands back its
 * text.
 */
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

            // Ten columns give ten task times per row, the layout that EnterTasks writes into with
            // i / 10 and i % 10.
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
            // 23 tasks at ten per row need three rows: 10 + 10 + 3.
            Assert.Equal(3, grdTaskTime.RowCount);
            // Only filled cells count; the empty cells at the end of the last row give null and
            // are dropped.
            int[] iTimes = grdTaskTime.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>())
                .Where(cell => cell.Value != null).Select(cell => Convert.ToInt32(cell.Value)).ToArray();
            Assert.Equal(23, iTimes.Length);
            // The range is 5 to 8, not 5 to 9: the test expects the end number itself never to
            // appear.
            Assert.All(iTimes, iTime => Assert.InRange(iTime, 5, 8));
            // Row 2 holds tasks 20 to 22 in cells 0 to 2, so cells 3 to 9 must stay empty.
            for (int i = 3; i < 10; i++)
                Assert.Null(grdTaskTime.Rows[2].Cells[i].Value);
        }

        [Fact]
        public void EmptyTaskCount_ShowsMessageAndAddsNoRow()
        {
            SetText("txtProcessCount", "3");

            Assert.Equal("Enter Task Count.", ClickForMessage("btnRandom"));
            // The missing task count must stop the click before any row is added.
            Assert.Equal(0, Grid("grdTaskTime").RowCount);
        }
    }

    public class GeneticAlgorithmTests : FormTests
    {
        /// <summary>
        /// Type the counts and the task times into the form, as a user would
        /// </summary>
        void EnterTasks(int iProcessorCount, int iChromosomeCount, int iGenerationCount, params int[] iTimes)
        {
            SetText("txtTaskCount", iTimes.Length.ToString());
            SetText("txtProcessCount", iProcessorCount.ToString());
            SetText("txtChromosomeCount", iChromosomeCount.ToString());
            SetText("txtGenerationCount", iGenerationCount.ToString());

            DataGridView grdTaskTime = Grid("grdTaskTime");
            for (int i = 0; i < iTimes.Length; i++)
                grdTaskTime.Rows[i / 10].Cells[i % 10].Value = iTimes[i].ToString();
        }

        [Fact]
        public void OneProcessor_RunsTypedTasksInOrder()
        {
            // One processor, four chromosomes, five generations and task times 3, 5 and 2.
            EnterTasks(1, 4, 5, 3, 5, 2);

            Click("btnGeneticAlgorithm");

            DataGridView grdOutput = Grid("grdOutput");
            // With one processor every chromosome gives the same schedule, so the expected output
            // is fixed.
            Assert.Equal(new object[] { "T0 (3)", "T1 (5)", "T2 (2)" }, grdOutput.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["P0"].Value));
            // Finishing time is 3 + 5 + 2 = 10.
            Assert.Equal("10", Field<Label>("lblFinishingTime").Text);
            // Waiting times are 0, 3 and 3 + 5 = 8, so the mean is 11 / 3 = 3.666..., shown
            // rounded to two places.
            Assert.Equal("3.67", Field<Label>("lblWaitingTime").Text);
        }

        [Fact]
        public void SeveralProcessors_ShowsEachTaskOnceInTheFittestSchedule()
        {
            int[] iTimes = { 12, 30, 7, 45, 9, 21, 16 };
            EnterTasks(3, 6, 20, iTimes);

            // Each click runs the algorithm again, so the checks below hold for twenty runs and
            // not just one.
            for (int iClick = 0; iClick < 20; iClick++)
            {
                Click("btnGeneticAlgorithm");

                DataGridView grdOutput = Grid("grdOutput");
                Assert.Equal(new[] { "P0", "P1", "P2" }, grdOutput.Columns.Cast<DataGridViewColumn>().Select(column => column.Name));
                string[][] sColumns = grdOutput.Columns.Cast<DataGridViewColumn>()
                    .Select(column => grdOutput.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[column.Index].Value).Where(s => s != null).ToArray()).ToArray();
                // Sorting both sides makes the check ignore order: each of the seven tasks must
                // appear exactly once across all processors.
                Assert.Equal(Enumerable.Range(0, 7).Select(j => "T" + j + " (" + iTimes[j] + ")").OrderBy(s => s), sColumns.SelectMany(s => s).OrderBy(s => s));
                // The finishing time is the largest column sum. The task index is read from its
                // label, so "T3 (45)" gives index 3 and time iTimes[3] = 45.
                int iFinishingTime = sColumns.Max(column => column.Sum(s => iTimes[Convert.ToInt32(s.Substring(1, s.IndexOf(' ') - 1))]));
                Assert.Equal(iFinishingTime.ToString(), Field<Label>("lblFinishingTime").Text);

                string[,] Chromosome = Field<string[,]>("Chromosome");
                for (int i = 0; i < Chromosome.GetLength(0); i++)
                {
                    int[] iProcessor = new int[3];
                    for (int j = 0; j < 7; j++)
                        iProcessor[Convert.ToInt32(Chromosome[i, j], 2)] += iTimes[j];
                    // No chromosome left in the population may finish earlier than the schedule
                    // shown, so the shown schedule must be a fittest one.
                    Assert.True(iProcessor.Max() >= iFinishingTime, "chromosome " + i + " finishes at " + iProcessor.Max());
                }
            }
        }

        [Fact]
        public void PopulationOfOne_RunsToAResult()
        {
            // A population of a single chromosome; the test checks only that the run finishes and
            // fills the label, not the value.
            EnterTasks(2, 1, 5, 4, 6, 8);

            Click("btnGeneticAlgorithm");

            Assert.NotEqual("", Field<Label>("lblFinishingTime").Text);
        }

        [Fact]
        public void EmptyTaskTimes_RunsToAScheduleThatFinishesAtZero()
        {
            // No task times are typed, so every task cell is empty; the test expects empty cells
            // to count as zero time.
            SetText("txtTaskCount", "3");
            SetText("txtProcessCount", "2");
            SetText("txtChromosomeCount", "4");

            Click("btnGeneticAlgorithm");

            Assert.Equal("0", Field<Label>("lblFinishingTime").Text);
            Assert.Equal("0", Field<Label>("lblWaitingTime").Text);
        }

        [Fact]
        public void EmptyChromosomeCount_ShowsMessageAndKeepsTheOutput()
        {
            EnterTasks(2, 3, 5, 4, 6, 8);
            Click("btnGeneticAlgorithm");
            string sFinishingTime = Field<Label>("lblFinishingTime").Text;
            string sWaitingTime = Field<Label>("lblWaitingTime").Text;
            // Snapshot of the first run's output, compared after the failed second click.
            object[] oCells = Grid("grdOutput").Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()).Select(cell => cell.Value).ToArray();

            SetText("txtChromosomeCount", "");

            // The missing chromosome count must stop the click before the labels or the output
            // grid change.
            Assert.Equal("Enter Chromosome Count.", ClickForMessage("btnGeneticAlgorithm"));
            Assert.Equal(sFinishingTime, Field<Label>("lblFinishingTime").Text);
            Assert.Equal(sWaitingTime, Field<Label>("lblWaitingTime").Text);
            Assert.Equal(oCells, Grid("grdOutput").Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()).Select(cell => cell.Value));
        }
    }
}
