/*
 * Offers the same before-or-after choice as a vertical list of thirteen month slots that start at
 * the new month and wrap from 12 back to 1, so the new month appears at both ends. Only those two
 * end slots are buttons: the top one returns DialogResult.No and the bottom one returns Yes. The
 * current month is shown as a framed label with labelCurrentMonth moved beside it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace Calculator_illness_compensation
{
	public class FormIsNewMonthAfterOld2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelChooseStartMonth;
		private System.Windows.Forms.Label labelCurrentMonth;
		private System.ComponentModel.Container components = null;
		public FormIsNewMonthAfterOld2(int newMonth, int oldMonth)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			int intY = 10;
			int m = newMonth;
			// For example, with newMonth 3 and oldMonth 7 the slots read 3, 4, …, 12, 1, 2, 3, and
			// m equals newMonth only at i 0 and i 12, which gives the two buttons.
			for (int i = 0 ; i < 13; i++)
			{
				if (m == newMonth)
				{
					Button btn = new Button();
					btn.Size = new Size(50,20);
					// intY is increased before use, so the slots sit at Y 34 through 322, inside
					// the 358-high client area.
					btn.Location = new Point(20,intY += 24);
					btn.Text = m.ToString();
					if (i == 0)
					{
						btn.Click += new EventHandler(this.NewBeforeOld_Click);
					}
					if (i == 12)
					{
						btn.Click += new EventHandler(this.NewAfterOld_Click);
					}
					Controls.Add(btn);
				}
				else 
				{
					Label lab = new Label();
					lab.Size = new Size(50,20);
					lab.Location = new Point(20,intY += 24);
					lab.Text = m.ToString();
					lab.TextAlign = ContentAlignment.MiddleCenter;
					Controls.Add(lab);
					// If oldMonth equals newMonth, no label matches and labelCurrentMonth keeps
					// its designer position.
					if (m == oldMonth)
					{
						this.labelCurrentMonth.Location = new Point(lab.Location.X+lab.Size.Width+5, lab.Location.Y+3);
						lab.BorderStyle = BorderStyle.Fixed3D;
					}

				}
				m++;
				if (m == 13)
				{
					m = 1;
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormIsNewMonthAfterOld2));
			this.labelCurrentMonth = new System.Windows.Forms.Label();
			this.labelChooseStartMonth = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelCurrentMonth
			// 
			this.labelCurrentMonth.Location = new System.Drawing.Point(80, 200);
			this.labelCurrentMonth.Name = "labelCurrentMonth";
			this.labelCurrentMonth.Size = new System.Drawing.Size(72, 16);
			this.labelCurrentMonth.TabIndex = 16;
			this.labelCurrentMonth.Text = "текущ месец";
			// 
			// labelChooseStartMonth
			// 
			this.labelChooseStartMonth.Location = new System.Drawing.Point(20, 8);
			this.labelChooseStartMonth.Name = "labelChooseStartMonth";
			this.labelChooseStartMonth.Size = new System.Drawing.Size(140, 16);
			this.labelChooseStartMonth.TabIndex = 18;
			this.labelChooseStartMonth.Text = "изберете Месец начало :";
			// 
			// FormIsNewMonthAfterOld2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(168, 358);
			this.Controls.Add(this.labelChooseStartMonth);
			this.Controls.Add(this.labelCurrentMonth);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormIsNewMonthAfterOld2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}
		#endregion

		private void NewBeforeOld_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.No;
		}

		private void NewAfterOld_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
		}

	}
}
