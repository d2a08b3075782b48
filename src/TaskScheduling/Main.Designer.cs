namespace TaskScheduling
{
    partial class frmTaskScheduling
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grdTaskTime_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grdOutput_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.grdTaskTime = new Janus.Windows.GridEX.GridEX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGenerationCount = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAlpha = new System.Windows.Forms.MaskedTextBox();
            this.txtChromosomeCount = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEndRandomNumber = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtStartRandomNumber = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProcessCount = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTaskCount = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdOutput = new Janus.Windows.GridEX.GridEX();
            this.lblWaitingTime = new System.Windows.Forms.Label();
            this.lblFinishingTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnGeneticAlgorithm = new System.Windows.Forms.Button();
            this.btnRandom = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaskTime)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutput)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdTaskTime
            // 
            this.grdTaskTime.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            grdTaskTime_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition ID=\"\" /></RootTable></GridEXLayoutDa" +
    "ta>";
            this.grdTaskTime.DesignTimeLayout = grdTaskTime_DesignTimeLayout;
            this.grdTaskTime.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grdTaskTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdTaskTime.GroupByBoxVisible = false;
            this.grdTaskTime.Location = new System.Drawing.Point(7, 127);
            this.grdTaskTime.Name = "grdTaskTime";
            this.grdTaskTime.SaveSettings = false;
            this.grdTaskTime.Size = new System.Drawing.Size(521, 76);
            this.grdTaskTime.TabIndex = 1;
            this.grdTaskTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.grdTaskTime);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(5, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(535, 208);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Execute Time Of Tasks:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtGenerationCount);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtAlpha);
            this.groupBox2.Controls.Add(this.txtChromosomeCount);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtEndRandomNumber);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtStartRandomNumber);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtProcessCount);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtTaskCount);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(7, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(521, 93);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(236, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Generation Count:";
            // 
            // txtGenerationCount
            // 
            this.txtGenerationCount.HidePromptOnLeave = true;
            this.txtGenerationCount.Location = new System.Drawing.Point(333, 11);
            this.txtGenerationCount.Name = "txtGenerationCount";
            this.txtGenerationCount.Size = new System.Drawing.Size(41, 21);
            this.txtGenerationCount.TabIndex = 3;
            this.txtGenerationCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(232, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Fitness Coefficient:";
            // 
            // txtAlpha
            // 
            this.txtAlpha.HidePromptOnLeave = true;
            this.txtAlpha.Location = new System.Drawing.Point(333, 38);
            this.txtAlpha.Mask = "###";
            this.txtAlpha.Name = "txtAlpha";
            this.txtAlpha.Size = new System.Drawing.Size(41, 21);
            this.txtAlpha.TabIndex = 4;
            this.txtAlpha.Text = "100";
            this.txtAlpha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtChromosomeCount
            // 
            this.txtChromosomeCount.HidePromptOnLeave = true;
            this.txtChromosomeCount.Location = new System.Drawing.Point(141, 66);
            this.txtChromosomeCount.Name = "txtChromosomeCount";
            this.txtChromosomeCount.Size = new System.Drawing.Size(41, 21);
            this.txtChromosomeCount.TabIndex = 2;
            this.txtChromosomeCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Count Of Initial Population:";
            // 
            // txtEndRandomNumber
            // 
            this.txtEndRandomNumber.HidePromptOnLeave = true;
            this.txtEndRandomNumber.Location = new System.Drawing.Point(402, 66);
            this.txtEndRandomNumber.Name = "txtEndRandomNumber";
            this.txtEndRandomNumber.Size = new System.Drawing.Size(36, 21);
            this.txtEndRandomNumber.TabIndex = 6;
            this.txtEndRandomNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(375, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "And";
            // 
            // txtStartRandomNumber
            // 
            this.txtStartRandomNumber.HidePromptOnLeave = true;
            this.txtStartRandomNumber.Location = new System.Drawing.Point(333, 66);
            this.txtStartRandomNumber.Name = "txtStartRandomNumber";
            this.txtStartRandomNumber.Size = new System.Drawing.Size(41, 21);
            this.txtStartRandomNumber.TabIndex = 5;
            this.txtStartRandomNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(192, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Random Numbers Between:";
            // 
            // txtProcessCount
            // 
            this.txtProcessCount.HidePromptOnLeave = true;
            this.txtProcessCount.Location = new System.Drawing.Point(141, 40);
            this.txtProcessCount.Name = "txtProcessCount";
            this.txtProcessCount.Size = new System.Drawing.Size(41, 21);
            this.txtProcessCount.TabIndex = 1;
            this.txtProcessCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Processor Count:";
            // 
            // txtTaskCount
            // 
            this.txtTaskCount.HidePromptOnLeave = true;
            this.txtTaskCount.Location = new System.Drawing.Point(141, 11);
            this.txtTaskCount.Name = "txtTaskCount";
            this.txtTaskCount.Size = new System.Drawing.Size(41, 21);
            this.txtTaskCount.TabIndex = 0;
            this.txtTaskCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaskCount.TextChanged += new System.EventHandler(this.txtTaskCount_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Task Count:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grdOutput);
            this.groupBox3.Controls.Add(this.lblWaitingTime);
            this.groupBox3.Controls.Add(this.lblFinishingTime);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(5, 248);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(535, 202);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Output";
            // 
            // grdOutput
            // 
            this.grdOutput.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            grdOutput_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition ID=\"\" /></RootTable></GridEXLayoutDa" +
    "ta>";
            this.grdOutput.DesignTimeLayout = grdOutput_DesignTimeLayout;
            this.grdOutput.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdOutput.GroupByBoxVisible = false;
            this.grdOutput.Location = new System.Drawing.Point(7, 16);
            this.grdOutput.Name = "grdOutput";
            this.grdOutput.SaveSettings = false;
            this.grdOutput.Size = new System.Drawing.Size(521, 158);
            this.grdOutput.TabIndex = 0;
            this.grdOutput.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lblWaitingTime
            // 
            this.lblWaitingTime.AutoSize = true;
            this.lblWaitingTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWaitingTime.ForeColor = System.Drawing.Color.Maroon;
            this.lblWaitingTime.Location = new System.Drawing.Point(335, 180);
            this.lblWaitingTime.Name = "lblWaitingTime";
            this.lblWaitingTime.Size = new System.Drawing.Size(0, 14);
            this.lblWaitingTime.TabIndex = 2;
            // 
            // lblFinishingTime
            // 
            this.lblFinishingTime.AutoSize = true;
            this.lblFinishingTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFinishingTime.ForeColor = System.Drawing.Color.Maroon;
            this.lblFinishingTime.Location = new System.Drawing.Point(95, 180);
            this.lblFinishingTime.Name = "lblFinishingTime";
            this.lblFinishingTime.Size = new System.Drawing.Size(0, 14);
            this.lblFinishingTime.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.label5.Location = new System.Drawing.Point(184, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Average of Waiting Time:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.label4.Location = new System.Drawing.Point(4, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Finishing Time:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnGeneticAlgorithm);
            this.groupBox4.Controls.Add(this.btnRandom);
            this.groupBox4.Location = new System.Drawing.Point(5, 209);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(535, 36);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // btnGeneticAlgorithm
            // 
            this.btnGeneticAlgorithm.Location = new System.Drawing.Point(163, 10);
            this.btnGeneticAlgorithm.Name = "btnGeneticAlgorithm";
            this.btnGeneticAlgorithm.Size = new System.Drawing.Size(153, 23);
            this.btnGeneticAlgorithm.TabIndex = 1;
            this.btnGeneticAlgorithm.Text = "Genetic Algorithm";
            this.btnGeneticAlgorithm.UseVisualStyleBackColor = true;
            this.btnGeneticAlgorithm.Click += new System.EventHandler(this.btnGeneticAlgorithm_Click);
            // 
            // btnRandom
            // 
            this.btnRandom.Location = new System.Drawing.Point(4, 10);
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.Size = new System.Drawing.Size(153, 23);
            this.btnRandom.TabIndex = 0;
            this.btnRandom.Text = "Generate Random Numbers";
            this.btnRandom.UseVisualStyleBackColor = true;
            this.btnRandom.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 452);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(545, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(143, 17);
            this.toolStripStatusLabel1.Text = "Student: Alex Sample";
            // 
            // frmTaskScheduling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 474);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaskScheduling";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheduling Multiprocessor Tasks with Genetic Algorithms";
            this.Load += new System.EventHandler(this.frmTaskScheduling_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTaskTime)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutput)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.GridEX grdTaskTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MaskedTextBox txtProcessCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox txtTaskCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnRandom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblWaitingTime;
        private System.Windows.Forms.Label lblFinishingTime;
        private Janus.Windows.GridEX.GridEX grdOutput;
        private System.Windows.Forms.MaskedTextBox txtEndRandomNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox txtStartRandomNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnGeneticAlgorithm;
        private System.Windows.Forms.MaskedTextBox txtChromosomeCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox txtAlpha;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox txtGenerationCount;
        private System.Windows.Forms.Label label9;
    }
}
