namespace EvoCutComIo
{
    partial class PlayDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar_Project = new System.Windows.Forms.ProgressBar();
            this.progressBar_Job = new System.Windows.Forms.ProgressBar();
            this.label_ProjectName = new System.Windows.Forms.Label();
            this.label_Project = new System.Windows.Forms.Label();
            this.label_ProjectProgress = new System.Windows.Forms.Label();
            this.label_JobProgress = new System.Windows.Forms.Label();
            this.button_Stop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBar_Project
            // 
            this.progressBar_Project.Location = new System.Drawing.Point(229, 85);
            this.progressBar_Project.Name = "progressBar_Project";
            this.progressBar_Project.Size = new System.Drawing.Size(615, 23);
            this.progressBar_Project.TabIndex = 0;
            // 
            // progressBar_Job
            // 
            this.progressBar_Job.Location = new System.Drawing.Point(229, 130);
            this.progressBar_Job.Name = "progressBar_Job";
            this.progressBar_Job.Size = new System.Drawing.Size(615, 23);
            this.progressBar_Job.TabIndex = 1;
            // 
            // label_ProjectName
            // 
            this.label_ProjectName.AutoSize = true;
            this.label_ProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ProjectName.Location = new System.Drawing.Point(12, 51);
            this.label_ProjectName.Name = "label_ProjectName";
            this.label_ProjectName.Size = new System.Drawing.Size(37, 20);
            this.label_ProjectName.TabIndex = 2;
            this.label_ProjectName.Text = "Info";
            // 
            // label_Project
            // 
            this.label_Project.AutoSize = true;
            this.label_Project.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Project.Location = new System.Drawing.Point(226, 56);
            this.label_Project.Name = "label_Project";
            this.label_Project.Size = new System.Drawing.Size(14, 20);
            this.label_Project.TabIndex = 3;
            this.label_Project.Text = "-";
            // 
            // label_ProjectProgress
            // 
            this.label_ProjectProgress.AutoSize = true;
            this.label_ProjectProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ProjectProgress.Location = new System.Drawing.Point(12, 95);
            this.label_ProjectProgress.Name = "label_ProjectProgress";
            this.label_ProjectProgress.Size = new System.Drawing.Size(124, 20);
            this.label_ProjectProgress.TabIndex = 4;
            this.label_ProjectProgress.Text = "Project progress";
            // 
            // label_JobProgress
            // 
            this.label_JobProgress.AutoSize = true;
            this.label_JobProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_JobProgress.Location = new System.Drawing.Point(12, 140);
            this.label_JobProgress.Name = "label_JobProgress";
            this.label_JobProgress.Size = new System.Drawing.Size(101, 20);
            this.label_JobProgress.TabIndex = 5;
            this.label_JobProgress.Text = "Job progress";
            // 
            // button_Stop
            // 
            this.button_Stop.BackColor = System.Drawing.Color.Red;
            this.button_Stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Stop.Location = new System.Drawing.Point(736, 12);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(108, 42);
            this.button_Stop.TabIndex = 6;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = false;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // PlayDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 224);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.label_JobProgress);
            this.Controls.Add(this.label_ProjectProgress);
            this.Controls.Add(this.label_Project);
            this.Controls.Add(this.label_ProjectName);
            this.Controls.Add(this.progressBar_Job);
            this.Controls.Add(this.progressBar_Project);
            this.Name = "PlayDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PlayDlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlayDlg_FormClosing);
            this.Shown += new System.EventHandler(this.PlayDlg_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar progressBar_Project;
        private System.Windows.Forms.ProgressBar progressBar_Job;
        private System.Windows.Forms.Label label_ProjectName;
        private System.Windows.Forms.Label label_Project;
        private System.Windows.Forms.Label label_ProjectProgress;
        private System.Windows.Forms.Label label_JobProgress;
        private System.Windows.Forms.Button button_Stop;
    }
}
