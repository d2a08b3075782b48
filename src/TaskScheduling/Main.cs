/*
 * Reads task execution times from a ten-column grid and searches for a good assignment of tasks to
 * processors with a genetic algorithm, then shows the best schedule found. ReadData fills iMatrix,
 * whose row 0 holds task numbers and row 1 execute times, while rows 2 and 3 hold a processor
 * index and a waiting time per task. GenerateInitialPopulation creates random chromosomes whose
 * genes are binary processor indices. Each generation then runs CrossOver, Mutation,
 * CalculateProbability, CalculateAggregationProbability and Selection in that order over the
 * shared Chromosome array. All state lives in form fields, so every step depends on earlier steps
 * having sized and filled them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX; 

namespace TaskScheduling
{
    public partial class frmTaskScheduling : Form
    {
        #region Common Variables
        
        /// <summary>
        /// Parsed from the text boxes by ReadData and btnRandom_Click; these two counts size every
        /// array below.
        /// </summary>
        private int iTaskCount, iProcessorCount;
        /// <summary>
        /// Four rows by iTaskCount columns: row 0 task number, row 1 execute time, row 2 processor
        /// index, row 3 waiting time written by the waiting-time methods.
        /// </summary>
        private int[,] iMatrix;
        /// <summary>
        /// Accumulated execute time per processor; CalculateFinishingAndWaitingTime reallocates it
        /// for every chromosome, and FindFreeProcessor and CalculateFinishingTime read it.
        /// </summary>
        private int[] Processor;
        /// <summary>
        /// Percentage weight read through Convert.ToByte, so values above 255 throw;
        /// CalculateFitness divides it by 100.
        /// </summary>
        private decimal Alpha;

        /// <summary>
        /// Population size; every per-chromosome array below has this length and is indexed by
        /// chromosome number.
        /// </summary>
        private int iChromosomeCount;
        /// <summary>
        /// Chromosome[c, t] is the processor for task t, kept as a zero-padded binary string of
        /// fixed width, e.g. with 5 processors the width is that of "100", 3 bits.
        /// </summary>
        private string[,] Chromosome;

        /// <summary>
        /// Buffer that Selection fills with copies of the selected parents before it becomes the
        /// new Chromosome array.
        /// </summary>
        private string[,] NextGeneration;
        /// <summary>
        /// Makespan of each chromosome's schedule.
        /// </summary>
        private int[] FinishingTime;
        /// <summary>
        /// Average waiting time of each chromosome's schedule, rounded to two decimals.
        /// </summary>
        private decimal[] WaitingTime;
        /// <summary>
        /// Reciprocal of each chromosome's weighted cost; a higher value is a better schedule.
        /// </summary>
        private decimal[] Fitness;
        /// <summary>
        /// Fitness divided by the sum of all fitness values, so the entries add up to 1.
        /// </summary>
        private decimal[] Probability;
        /// <summary>
        /// Running totals of Probability, used as the roulette-wheel boundaries in Selection.
        /// </summary>
        private decimal[] AggregationProbability;
        /// <summary>
        /// One draw in (0, 1) per slot of the next generation.
        /// </summary>
        private double[] SelectionNumbers;
        /// <summary>
        /// SelectedChromosome[i] is the parent index chosen for slot i.
        /// </summary>
        private int[] SelectedChromosome;
        /// <summary>
        /// Number of copies each chromosome gets in the next generation; the entries sum to
        /// iChromosomeCount.
        /// </summary>
        private int[] CountOfSelectedChromosomes;

        #endregion

        /// <summary>
        /// SortArray takes this value cast to int, so its order matters: Ascending is 0 and
        /// Descending is 1.
        /// </summary>
        private enum SortType
        {
            Ascending,
            Descending
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public frmTaskScheduling()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set Time Matrix Grid
        /// </summary>
        void SetGrid()
        {
            // Sizes the input grid at ten tasks per row, one row per full ten tasks plus one for
            // any remainder: 23 tasks give rows 0, 1 and 2. Empty or non-numeric text makes
            // Convert throw, which is swallowed, leaving the grid cleared.
            try
            {
                int iCounter = 0;

                grdTaskTime.ClearItems();

                if (Convert.ToInt32(txtTaskCount.Text) / 10 > 0)
                {
                    for (iCounter = 0; iCounter < Convert.ToInt32(txtTaskCount.Text) / 10; iCounter++)
                        grdTaskTime.AddItem(iCounter);
                }

                // After the loop iCounter equals the number of full rows, or 0 if there were none,
                // so the remainder row gets the next index.
                if (Convert.ToInt32(txtTaskCount.Text) % 10 > 0)
                    grdTaskTime.AddItem(iCounter);
            }
            catch { }
        }

        /// <summary>
        /// Swap two tasks
        /// </summary>
        /// <param name="i">Number of the first task</param>
        /// <param name="j">Number of the second task</param>
        void Swap(int i, int j)
        {
            // Both the number row and the time row are exchanged, so each task keeps its own
            // execute time.
            int iTemp;
            iTemp = iMatrix[0, i];
            iMatrix[0, i] = iMatrix[0, j];
            iMatrix[0, j] = iTemp;
            iTemp = iMatrix[1, i];
            iMatrix[1, i] = iMatrix[1, j];
            iMatrix[1, j] = iTemp;
        }

        /// <summary>
        /// Sorting task array
        /// </summary>
        /// <param name="SortTypeFlag">Sort Type: Ascending or Descending</param>
        /// <param name="StartIndex">Start Array Index</param>
        /// <param name="EndIndex">End Array Index</param>
        void SortArray(int SortTypeFlag, int StartIndex, int EndIndex)
        {
            // Exchange sort by execute time over [StartIndex, EndIndex), with EndIndex exclusive;
            // each pair found out of order is swapped, taking quadratic time.
            for (int i = StartIndex; i < EndIndex; i++)
            {
                for (int j = i + 1; j < EndIndex; j++)
                {
                    if (SortTypeFlag == (int)SortType.Ascending)
                    {
                        if (iMatrix[1, i] > iMatrix[1, j])
                            Swap(i, j);
                    }
                    else
                    {
                        if (iMatrix[1, i] < iMatrix[1, j])
                            Swap(i, j);
                    }
                }
            }
        }

        /// <summary>
        /// Read input data
        /// </summary>
        /// <returns></returns>
        bool ReadData()
        {
            // Returns false after showing a message when a count is empty; non-numeric text or a
            // failing grid read throws, is caught and shown, and also returns false.
            try
            {
                int i = 0, j = 0, iIndex = 0;

                if (txtTaskCount.Text == null || txtTaskCount.Text == "")
                {
                    MessageBox.Show("Enter Task Count.", "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtTaskCount.Focus();
                    return false;
                }

                if (txtProcessCount.Text == null || txtProcessCount.Text == "")
                {
                    MessageBox.Show("Enter Processor Count.", "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtProcessCount.Focus();
                    return false;
                }
                iTaskCount = Convert.ToInt32(txtTaskCount.Text);
                iProcessorCount = Convert.ToInt32(txtProcessCount.Text);
                Processor = new int[iProcessorCount];
                iMatrix = new int[4, iTaskCount];

                // The inner loops place all iTaskCount times in a single pass, reading task n from
                // grid row n / 10 and cell n % 10, e.g. task 23 from row 2 and cell 3.
                while (iIndex < iTaskCount)
                {

                    for (i = 0; i < iTaskCount / 10; i++)
                    {
                        grdTaskTime.Row = i;
                        for (j = 0; j < 10; j++)
                        {
                            iMatrix[0, iIndex] = iIndex;
                            iMatrix[1, iIndex++] = Convert.ToInt32(grdTaskTime.GetRow().Cells[j].Value);
                        }
                    }

                    if (iTaskCount % 10 > 0)
                    {
                        // Here i still equals the number of full rows, so it selects the remainder
                        // row before the loop reuses i as a cell index.
                        grdTaskTime.Row = i;
                        for (i = 0; i < iTaskCount % 10; i++)
                        {
                            iMatrix[0, iIndex] = iIndex;
                            iMatrix[1, iIndex++] = Convert.ToInt32(grdTaskTime.GetRow().Cells[i].Value);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Find the processor which will be idle sooner in dynamic round robin algorithm.
        /// </summary>
        /// <returns></returns>
        int FindFreeProcessor()
        {
            // Picks the processor with the least accumulated time; ties keep the lower index, so
            // {7, 3, 3} gives 1.
            int iFreeProcessor = 0, iMin = Processor[0];

            for (int iCounter = 1; iCounter < iProcessorCount; iCounter++)
            {
                if (Processor[iCounter] < iMin)
                {
                    iMin = Processor[iCounter];
                    iFreeProcessor = iCounter;
                }
            }

            return iFreeProcessor;
        }

        /// <summary>
        /// Calculate processor finishing time.
        /// </summary>
        /// <returns>finishing time</returns>
        int CalculateFinishingTime()
        {
            try
            {
                // The makespan is the largest processor total, so {7, 3, 5} gives 7; it reads
                // Processor, which must already hold the totals.
                int iMax = Processor[0];

                for (int iCounter = 1; iCounter < iProcessorCount; iCounter++)
                {
                    if (Processor[iCounter] > iMax)
                        iMax = Processor[iCounter];
                }

                return iMax;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Calculate average of waiting time.
        /// </summary>
        /// <returns>Average of waiting time.</returns>
        decimal CalculateWaitingTime()
        {
            try
            {
                // On each processor, tasks run in ascending task number, and each task waits for
                // the sum of the execute times of the earlier tasks on that processor. Tasks with
                // times 4, 6 and 2 on one processor wait 0, 4 and 10. With zero tasks, the decimal
                // division throws, and the catch returns 0.
                int iTotal = 0;

                for ( int ii = 0 ; ii < iProcessorCount ; ii++)
                {
                    int iTime = 0;
                    for (int i = 0; i < iTaskCount; i++)
                    {
                        if (iMatrix[2, i] == ii) //iMatrix[2,*] == Processor Index
                        {
                            iMatrix[3, i] = iTime; //iMatrix[3,*] == WaitingTime for each task
                            iTime += iMatrix[1, i]; //iMatrix[1,*] == Execute Time of a Task
                        }
                    }
                }

                iTotal = 0;
                //Calculate Sum of Waiting Time
                for (int i = 0; i < iTaskCount; i++)
                    iTotal += iMatrix[3, i]; 


                // Average over all tasks, rounded to two decimals: total 14 over 3 tasks gives
                // 4.67.
                return Math.Round ((decimal)iTotal / iTaskCount, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Print Output Matrix
        /// </summary>
        void PrintOutput()
        {
            int j;

            // Rebuilds the output grid with one column per processor, named P0, P1 and so on, and
            // one row per task. It then stacks each processor's tasks down its column as
            // "T<number> (<time>)".
            grdOutput.RootTable.Columns.Clear();

            #region Add Columns

            for (int i = 0; i < iProcessorCount; i++)
            {
                grdOutput.RootTable.Columns.Add("P" + i.ToString());
                grdOutput.RootTable.Columns[i].Width = 70;
                grdOutput.RootTable.Columns[i].AllowSort = false;
                grdOutput.RootTable.Columns[i].TextAlignment = TextAlignment.Center;
                grdOutput.RootTable.Columns[i].BoundMode = ColumnBoundMode.Unbound;
                grdOutput.RootTable.Columns[i].SelectableCells = SelectableCells.None;
            }

            #endregion

            grdOutput.HeaderFormatStyle.TextAlignment = TextAlignment.Center;

            // Always deletes row 0 until the original row count has been removed.
            for (j = grdOutput.RowCount - 1; j > -1 ; j--)
            {
                grdOutput.Row = 0;
                grdOutput.CurrentRow.Delete();
            }

            for (int i = 0; i < iTaskCount; i++)
                grdOutput.AddItem(i);

            for (int i = 0; i < iProcessorCount; i++)
            {
                // Counts the tasks placed so far in column i, so each column fills from row 0 down
                // and shorter columns leave blank cells below.
                int iIndex = -1;
                for (j = 0; j < iTaskCount; j++)
                {
                    if (iMatrix[2, j] == i) //iMatrix[2,*] == ProcessorIndex
                    {
                        grdOutput.Row = ++iIndex;
                        grdOutput.CurrentRow.BeginEdit();
                        grdOutput.CurrentRow.Cells["P" + i].Value = "T" + iMatrix[0, j] + " (" + iMatrix[1, j] + ")"; //iMatrix[1,*] == Execute Time of a Task
                        grdOutput.CurrentRow.Cells["P" + i].Text = "T" + iMatrix[0, j] + " (" + iMatrix[1, j] + ")";
                        grdOutput.CurrentRow.EndEdit();
                    }

                }
            }
            // The finishing time comes from the Processor totals while the waiting time comes from
            // iMatrix row 2, so both must describe the same assignment.
            lblFinishingTime.Text = CalculateFinishingTime().ToString();
            lblWaitingTime.Text = CalculateWaitingTime().ToString();

        }

        private void frmTaskScheduling_Load(object sender, EventArgs e)
        {
            // Creates ten unbound columns named "0" to "9" with headers hidden; each cell holds
            // one task's execute time, matching the ten-per-row layout used in SetGrid and
            // ReadData.
            grdTaskTime.RootTable.Columns.Clear();

            #region Add Columns
            for (int i = 0; i < 10; i++)
            {
                grdTaskTime.RootTable.Columns.Add(i.ToString());
                grdTaskTime.RootTable.Columns[i].Width = 50;
                grdTaskTime.RootTable.Columns[i].InputMask = "General0";
                grdTaskTime.RootTable.Columns[i].TextAlignment = TextAlignment.Center;
                grdTaskTime.RootTable.Columns[i].BoundMode = ColumnBoundMode.Unbound;
            }
            grdTaskTime.RootTable.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;

            txtStartRandomNumber.Text = "1";
            txtEndRandomNumber.Text = "100";

            txtAlpha.Text = "100";
            #endregion
        }

        /// <summary>
        /// Fills the input grid with random execute times in the same ten-per-row layout.
        /// Random.Next excludes its upper bound, so the defaults 1 and 100 give 1 to 99. A start
        /// above the end makes Random.Next throw, and the message is shown.
        /// </summary>
        private void btnRandom_Click(object sender, EventArgs e)
        {
            try
            {
                int i, j;

                if (txtTaskCount.Text == null || txtTaskCount.Text == "")
                {
                    MessageBox.Show("Enter Task Count.", "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtTaskCount.Focus();
                    return;
                }

                if (txtProcessCount.Text == null || txtProcessCount.Text == "")
                {
                    MessageBox.Show("Enter Processor Count.", "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtProcessCount.Focus();
                    return;
                }

                iTaskCount = Convert.ToInt32(txtTaskCount.Text);
                iProcessorCount = Convert.ToInt32(txtProcessCount.Text);

                if (txtStartRandomNumber.Text == null || txtStartRandomNumber.Text == "")
                    txtStartRandomNumber.Text = "1";

                if (txtEndRandomNumber.Text == null || txtEndRandomNumber.Text == "")
                    txtEndRandomNumber.Text = "100";

                Random random = new Random();

                grdTaskTime.ClearItems();

                for (i = 0; i < iTaskCount / 10; i++)
                {
                    grdTaskTime.AddItem(i);
                    grdTaskTime.Row = i;
                    grdTaskTime.CurrentRow.BeginEdit();


                    for (j = 0; j < 10; j++)
                    {
                        grdTaskTime.CurrentRow.Cells[j].Value =
                            random.Next(Convert.ToInt32(txtStartRandomNumber.Text), Convert.ToInt32(txtEndRandomNumber.Text));
                        grdTaskTime.CurrentRow.Cells[j].Text =
                            random.Next(Convert.ToInt32(txtStartRandomNumber.Text), Convert.ToInt32(txtEndRandomNumber.Text)).ToString();

                    }

                    grdTaskTime.CurrentRow.EndEdit();
                }

                if (iTaskCount % 10 > 0)
                {
                    grdTaskTime.AddItem(i);
                    grdTaskTime.Row = i;
                    grdTaskTime.CurrentRow.BeginEdit();

                    // i is reused as a cell index once the remainder row has been selected.
                    for (i = 0; i < iTaskCount % 10; i++)
                    {
                        grdTaskTime.CurrentRow.Cells[i].Value =
                            random.Next(Convert.ToInt32(txtStartRandomNumber.Text), Convert.ToInt32(txtEndRandomNumber.Text));
                        grdTaskTime.CurrentRow.Cells[i].Text =
                            random.Next(Convert.ToInt32(txtStartRandomNumber.Text), Convert.ToInt32(txtEndRandomNumber.Text)).ToString();
                    }

                    grdTaskTime.CurrentRow.EndEdit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Defaults are 100 for the weight and 10 generations. Inside the loop, probabilities are
        /// needed for aggregation, and aggregation is needed for selection. The
        /// CalculateProbability after the loop recomputes Fitness for the final population, which
        /// PrintBestSolution reads.
        /// </summary>
        private void btnGeneticAlgorithm_Click(object sender, EventArgs e)
        {
            int iCounter;

            if (txtAlpha.Text == null || txtAlpha.Text == "")
                txtAlpha.Text = "100";

            if (txtGenerationCount.Text == null || txtGenerationCount.Text == "")
                txtGenerationCount.Text = "10";

            if (!GenerateInitialPopulation())
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                for (iCounter = 0; iCounter < Convert.ToInt32(txtGenerationCount.Text); iCounter++)
                {
                    CrossOver();
                    Mutation();
                    CalculateProbability();
                    CalculateAggregationProbability();
                    Selection();
                }
                
                CalculateProbability();
                PrintBestSolution();
                this.Cursor = System.Windows.Forms.Cursors.Default;                
            }   
           
        }

        /// <summary>
        /// Collects remainders least significant first, then reverses them: 6 gives "011", reversed
        /// to "110", and with iBitCounts 4 it becomes "0110". Passing 0 skips padding, and PadLeft
        /// never shortens a longer result.
        /// </summary>
        private string ConvertToBinaryNumber(int iNumber, int iBitCounts)
        {
            string sResult = "", sTemp = "";
            
            while (iNumber >= 2)
            {
                sResult += (iNumber % 2);
                iNumber /= 2;
            }
            sResult += iNumber.ToString();

            for (int i = sResult.Length - 1; i >= 0; i--)
                sTemp += sResult[i];

            sResult = sTemp;

            if (iBitCounts != 0)
                sResult = sResult.PadLeft(iBitCounts, '0');

            return sResult;
            
        }

        /// <summary>
        /// Weights characters from the right by 2^0, 2^1 and so on, so "110" gives 0*1 + 1*2 + 1*4
        /// = 6; leading zeros add nothing.
        /// </summary>
        private int ConvertToDecimalNumber(string str)
        {
            double iResult = 0;
            double iPow = -1;

            for (int i = str.Length - 1; i >= 0; i--)
            {
                iResult += Math.Pow(2, ++iPow) * Convert.ToDouble(str[i].ToString());
            }

            return (int)iResult;
        }

        /// <summary>
        /// ReadData must succeed first because it sets the counts and iMatrix that the genes index
        /// into.
        /// </summary>
        bool GenerateInitialPopulation()
        {
            int iBinTask;

            if (!ReadData())
                return false;

            if (txtChromosomeCount.Text == null || txtChromosomeCount.Text == "")
            {
                MessageBox.Show("Enter Chromosome Count.", "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtChromosomeCount.Focus();
                return false;
            }
            else
            {
                Random random = new Random();

                // Gene width is the bit length of the highest processor index: 4 processors give
                // "11", 2 bits, and 1 processor gives "0", 1 bit.
                iBinTask = ConvertToBinaryNumber(iProcessorCount - 1, 0).Length;

                iChromosomeCount = Convert.ToInt32(txtChromosomeCount.Text);
                Chromosome = new string[iChromosomeCount, iTaskCount];

                // Random.Next(0, iProcessorCount) yields 0 to iProcessorCount - 1, so every
                // initial gene names an existing processor.
                for (int i = 0; i < iChromosomeCount; i++)
                    for (int j = 0; j < iTaskCount; j++)
                        Chromosome[i, j] = ConvertToBinaryNumber(random.Next(0, iProcessorCount), iBinTask);

                return true;
            }
        }

        /// <summary>
        /// Calculate waiting time for each chromosome
        /// </summary>
        /// <param name="ChromosomeNumber">Chromosome Number</param>
        /// <returns>waiting time</returns>
        decimal CalculateWaitingTime_GA(int ChromosomeNumber)
        {
            // Same waiting-time rule as CalculateWaitingTime, but the processor comes from
            // decoding the chromosome's gene; it overwrites iMatrix row 3 on every call.
            try
            {
                int iTotal = 0;

                for (int ii = 0; ii < iProcessorCount; ii++)
                {
                    int iTime = 0;
                    for (int i = 0; i < iTaskCount; i++)
                    {
                        if (ConvertToDecimalNumber (Chromosome[ChromosomeNumber, i]) == ii)
                        {
                            iMatrix[3, i] = iTime; //iMatrix[3,*] == WaitingTime for each task
                            iTime += iMatrix[1, i]; //iMatrix[1,*] == Execute Time of a Task
                        }
                    }
                }

                iTotal = 0;
                for (int i = 0; i < iTaskCount; i++)
                    iTotal += iMatrix[3, i];

                return Math.Round( (decimal)iTotal / iTaskCount, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TaskScheduling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// For each chromosome, a fresh Processor array sums execute times per decoded processor,
        /// and the makespan is taken from it. After the loop, Processor holds the last chromosome's
        /// totals.
        /// </summary>
        void CalculateFinishingAndWaitingTime()
        {
            FinishingTime = new int[iChromosomeCount];
            WaitingTime = new decimal[iChromosomeCount];

            for(int i = 0 ; i < iChromosomeCount ; i++)
            {
                Processor = new int[iProcessorCount];
                    
                for (int j = 0; j < iTaskCount; j++)
                    Processor[ConvertToDecimalNumber(Chromosome[i, j])] += iMatrix[1, j];

                FinishingTime[i] = CalculateFinishingTime();
                WaitingTime[i] = CalculateWaitingTime_GA(i);
                
            }
        }

        /// <summary>
        /// Calculate Fitness for each chromosome
        /// </summary>
        void CalculateFitness()
        {
            // Cost is a*F + (1 - a)*W with a = Alpha / 100. With Alpha 40, F 50 and W 12.5, the
            // cost is 20 + 7.5 = 27.5, giving fitness of about 0.0364. Alpha above 100 gives W a
            // negative weight, and the 0.0001 floor keeps the divisor positive.
            Alpha = Convert.ToByte(txtAlpha.Text);

            Fitness = new decimal[iChromosomeCount];

            //A schedule that costs nothing counts as the cheapest one that costs something (times are whole, waiting has two decimals)
            for(int i=0;i<iChromosomeCount;i++)
                Fitness[i] = 1 / Math.Max(Alpha / 100 * FinishingTime[i] + (1 - Alpha / 100) * WaitingTime[i], 0.0001m);
        }

        /// <summary>
        /// Scans the whole array; the -1 fill from CrossOver keeps unused slots from matching any
        /// index 0 to n-1.
        /// </summary>
        bool Exists (int[] random,int r)
        {
            for(int i=0;i< iChromosomeCount; i++)
                if (random[i] == r)
                    return true;

            return false;
        }

        /// <summary>
        /// Swap between a number of tasks which are selected from an array of numbers randomly.
        /// </summary>
        void CrossOver()
        {
            // Builds a random permutation of chromosome indices, then picks two cut points and
            // orders them. Consecutive permutation entries are paired, and genes iStart to iEnd
            // inclusive are exchanged within each pair. With 5 chromosomes iHalf is 4, so two
            // pairs are formed and the last permuted chromosome is left unchanged. With cuts 2 and
            // 4, genes 2, 3 and 4 are exchanged.
            int i, j, iStart, iEnd;
            Random random = new Random();
            int[] iRandom = new int[iChromosomeCount];

            for (i = 0; i < iChromosomeCount; i++)
            {
                iRandom[i] = -1;
            }

            for (i = 0; i < iChromosomeCount; i++)
            {
                // Redraws until an unused index appears; the loop ends because exactly
                // iChromosomeCount distinct values are available.
                while (Exists(iRandom, (j = random.Next(0, iChromosomeCount))))
                    ;

                iRandom[i] = j;
            }

            iStart = random.Next(0, iTaskCount);
            iEnd = random.Next(0, iTaskCount);

            if (iStart > iEnd)
            {
                // Exchange without a temporary: start 7 and end 3 become start 10, end 7, then
                // start 3.
                iStart += iEnd;
                iEnd = iStart - iEnd;
                iStart -= iEnd;
            }

            int iHalf;
            
            if (iChromosomeCount % 2 != 0)
                iHalf = iChromosomeCount - 1;
            else
                iHalf = iChromosomeCount;

            for (i = 0; i < iHalf; i += 2)
            {
                for (j = iStart; j <= iEnd; j++)
                {
                    string sTemp = Chromosome[iRandom[i], j];
                    Chromosome[iRandom[i], j] = Chromosome[iRandom[i + 1], j];
                    Chromosome[iRandom[i + 1], j] = sTemp;
                }
            }
        }

        /// <summary>
        /// Change a randomly selected bit in the selected chromosome to another state
        /// </summary>
        void Mutation()
        {
            // One threshold is drawn per call, and each bit flips when a fresh draw exceeds it, so
            // every bit flips with probability 1 minus the threshold. The do-while re-mutates a
            // gene until it decodes to an existing processor, e.g. with 3 processors and 2-bit
            // genes, "11" (3) is redone.
            Random random = new Random();
            double dMutationThreshold = random.NextDouble();

            for (int i = 0; i < iChromosomeCount; i++)
            {
                for (int j = 0; j < iTaskCount; j++)
                    do
                    {
                        string temp = Chromosome[i, j];

                        for (int k = 0; k < temp.Length; k++)
                            if (random.NextDouble() > dMutationThreshold)
                                if (temp[k] == '0')
                                    if (k == 0)
                                    {
                                        // For the first bit there is no prefix, so only the
                                        // flipped bit and the rest of the string are joined.
                                        temp = "1" + temp.Substring(k + 1, temp.Length - k - 1);
                                    }
                                    else
                                        temp = temp.Substring(0, k) + "1" + temp.Substring(k + 1, temp.Length - k - 1);
                                else
                                    if (k == 0)
                                    {
                                        // The test is true only for genes of two or more bits; a
                                        // one-bit gene simply becomes "0".
                                        if (k + 1 <= temp.Length - k - 1)
                                            temp = "0" + temp.Substring(k + 1, temp.Length - k - 1);
                                        else
                                            temp = "0";
                                    }
                                    else
                                        temp = temp.Substring(0, k) + "0" + temp.Substring(k + 1, temp.Length - k - 1);

                        Chromosome[i, j] = temp;

                    } while (ConvertToDecimalNumber(Chromosome[i, j]) > iProcessorCount - 1) ;
            }
        }

        /// <summary>
        /// Calculate the SUM of all Fitness values
        /// </summary>
        /// <returns></returns>
        decimal CalculateSumOfFitness()
        {
            decimal iSumOfFitness = 0;

            for (int i = 0; i < iChromosomeCount; i++)
                iSumOfFitness += Fitness[i];

            return iSumOfFitness;
        }

        /// <summary>
        /// Calculate PROBABILITY value for each chromosome
        /// </summary>
        void CalculateProbability()
        {
            // Recomputes times and fitness from the current Chromosome, then normalizes: fitness
            // {0.02, 0.03, 0.05} sums to 0.1 and gives {0.2, 0.3, 0.5}. The 0.0001 floor keeps
            // every fitness positive, so the sum is nonzero whenever there is at least one
            // chromosome.
            decimal iSumOfFitness;

            Probability = new decimal[iChromosomeCount];

            CalculateFinishingAndWaitingTime();
            CalculateFitness();

            iSumOfFitness = CalculateSumOfFitness();

            for (int i = 0; i < iChromosomeCount; i++)
                Probability[i] = Fitness[i] / iSumOfFitness;
        }

        /// <summary>
        /// Calculate SUM of PROBABILITY values
        /// </summary>
        void CalculateAggregationProbability()
        {
            // Builds running totals; each new element starts at zero, so += acts as an assignment.
            // {0.2, 0.3, 0.5} gives {0.2, 0.5, 1.0}, with the last entry equal to 1 up to decimal
            // rounding.
            AggregationProbability = new decimal[iChromosomeCount];

            AggregationProbability[0] = Probability[0];

            for (int i = 1; i < iChromosomeCount; i++)
                AggregationProbability[i] += AggregationProbability[i-1] + Probability[i];
        }

        /// <summary>
        /// Search in AggregationProbability to find  the number bigger than SelectionNumbers[]
        /// </summary>
        void Selection()
        {
            //Select Random Numbers for Selection
            Random random = new Random();
            // Roulette-wheel selection. NextDouble yields values in [0, 1), and zeros are redrawn,
            // so each draw lies in (0, 1).
            SelectionNumbers = new double[iChromosomeCount];

            double iTemp;
            for (int i = 0; i < iChromosomeCount; i++)
            {
                while((iTemp = random.NextDouble())==0)
                    ;
                SelectionNumbers[i] = iTemp;
            }

            SelectedChromosome = new int[iChromosomeCount];

            for (int i = 0; i < iChromosomeCount; i++)
            {
                int j = 0;
                // Finds the first chromosome whose running total reaches the draw: 0.35 against
                // {0.2, 0.5, 1.0} selects index 1.
                while ((double)AggregationProbability[j] < SelectionNumbers[i])
                    j++;

                SelectedChromosome[i] = j; //j is the selected Chromosome for i
            }

            CountOfSelectedChromosomes = new int[iChromosomeCount];

            for (int i = 0; i < iChromosomeCount; i++)
                CountOfSelectedChromosomes[SelectedChromosome[i]]++;

            // Copies are written grouped by parent in chromosome order; because the counts sum to
            // iChromosomeCount, every row of NextGeneration is filled exactly once.
            NextGeneration = new string[iChromosomeCount, iTaskCount];
            int iIndex = -1;
            for (int i = 0; i < iChromosomeCount; i++)
                for (int k = 0; k < CountOfSelectedChromosomes[i]; k++)
                {
                    ++iIndex;
                    for (int j = 0; j < iTaskCount; j++)
                        NextGeneration[iIndex, j] = Chromosome[i, j];
                }

            // Fitness and Probability still describe the previous population until
            // CalculateProbability runs again.
            Chromosome = NextGeneration;
        }

        /// <summary>
        /// Display the stronger solution with waiting time and finishing time
        /// </summary>
        void PrintBestSolution()
        {           
            // Takes the chromosome with the highest Fitness, keeping the first on ties, so Fitness
            // must match the current Chromosome array. The grid is then rebuilt the same way
            // PrintOutput does it, but processors come from the decoded genes.
            int i, j;
            int index=0;

            decimal iMaxOfFitness = Fitness[0];

            for (i = 1; i < iChromosomeCount; i++)
            {
                if (Fitness[i] > iMaxOfFitness)
                {
                    iMaxOfFitness = Fitness[i];
                    index = i;
                }
            }           
             
            int iLocalFinishingTime=0;
            int iFinishingTime = 0;

            grdOutput.RootTable.Columns.Clear();

            #region Add Columns

            for (i = 0; i < iProcessorCount; i++)
            {
                grdOutput.RootTable.Columns.Add("P" + i.ToString());
                grdOutput.RootTable.Columns[i].Width = 70;
                grdOutput.RootTable.Columns[i].AllowSort = false;
                grdOutput.RootTable.Columns[i].TextAlignment = TextAlignment.Center;
                grdOutput.RootTable.Columns[i].BoundMode = ColumnBoundMode.Unbound;
                grdOutput.RootTable.Columns[i].SelectableCells = SelectableCells.None;
            }

            grdOutput.HeaderFormatStyle.TextAlignment = TextAlignment.Center;

            for (j = grdOutput.RowCount - 1; j > -1; j--)
            {
                grdOutput.Row = 0;
                grdOutput.CurrentRow.Delete();
            }

            for (i = 0; i < iTaskCount; i++)           
                grdOutput.AddItem(i);

            #endregion
            
            for (i = 0; i < iProcessorCount; i++)
            {
                int iIndex = -1;
                // Per-processor total, reset for each column; the largest total becomes the
                // displayed finishing time.
                iLocalFinishingTime = 0;
                for (j = 0; j < iTaskCount; j++)
                {
                    if (ConvertToDecimalNumber(Chromosome[index, j]) == i)
                    {
                        iLocalFinishingTime += iMatrix[1, j];
                        grdOutput.Row = ++iIndex;
                        grdOutput.CurrentRow.BeginEdit();
                        // The label uses the column index j, which equals iMatrix row 0 as
                        // ReadData writes it.
                        grdOutput.CurrentRow.Cells["P" + i].Value = "T" + j + " (" + iMatrix[1, j] + ")";
                        grdOutput.CurrentRow.Cells["P" + i].Text = "T" + j + " (" + iMatrix[1, j] + ")";
                        grdOutput.CurrentRow.EndEdit();
                    }
                }
                if (iFinishingTime < iLocalFinishingTime)
                    iFinishingTime = iLocalFinishingTime;
            }
          
            lblFinishingTime.Text = iFinishingTime.ToString();
            // Recomputes the winner's waiting time, which also rewrites iMatrix row 3 for that
            // chromosome.
            lblWaitingTime.Text = Math.Round(CalculateWaitingTime_GA(index), 2).ToString();
            // Leaves the first row as the current row after filling.
            grdOutput.Row = 0;
        }

        private void txtTaskCount_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the task count rebuilds the input rows and clears the values already
            // entered.
            SetGrid();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
    }
}
