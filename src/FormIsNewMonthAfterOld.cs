/*
 * Shows a two-button dialog asking whether a new month falls before or after the current month,
 * and the caller reads the answer from DialogResult. The constructor writes both month numbers
 * into the labels. Each button only sets DialogResult, which closes the form when it is shown
 * modally: buttonBefore gives No and buttonAfter gives Yes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calculator_illness_compensation
{
	public class FormIsNewMonthAfterOld : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonBefore;
		private System.Windows.Forms.Button buttonAfter;
		private System.Windows.Forms.Label labelNewMonth;
		private System.Windows.Forms.Label labelCurrentMonth;
		private System.ComponentModel.Container components = null;
		
		public FormIsNewMonthAfterOld(int newMonth, int oldMonth)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The month numbers are only displayed, and no range check is made, so any int appears
			// exactly as given.
			labelNewMonth.Text = "Новият месец (" + newMonth + ") е в периода";
			labelCurrentMonth.Text = "текущият месец (" + oldMonth+ ")?";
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
			this.buttonBefore = new System.Windows.Forms.Button();
			this.buttonAfter = new System.Windows.Forms.Button();
			this.labelNewMonth = new System.Windows.Forms.Label();
			this.labelCurrentMonth = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonBefore
			// 
			this.buttonBefore.Location = new System.Drawing.Point(184, 8);
			this.buttonBefore.Name = "buttonBefore";
			this.buttonBefore.Size = new System.Drawing.Size(88, 24);
			this.buttonBefore.TabIndex = 1;
			this.buttonBefore.Text = "предшестващ";
			this.buttonBefore.Click += new System.EventHandler(this.buttonBefore_OnClick);
			// 
			// buttonAfter
			// 
			this.buttonAfter.Location = new System.Drawing.Point(184, 40);
			this.buttonAfter.Name = "buttonAfter";
			this.buttonAfter.Size = new System.Drawing.Size(88, 24);
			this.buttonAfter.TabIndex = 0;
			this.buttonAfter.Text = "следващ";
			this.buttonAfter.Click += new System.EventHandler(this.buttonAfter_OnClick);
			// 
			// labelNewMonth
			// 
			this.labelNewMonth.Location = new System.Drawing.Point(8, 27);
			this.labelNewMonth.Name = "labelNewMonth";
			this.labelNewMonth.Size = new System.Drawing.Size(168, 16);
			this.labelNewMonth.TabIndex = 2;
			this.labelNewMonth.Text = "Новият месец е в периода";
			this.labelNewMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelCurrentMonth
			// 
			this.labelCurrentMonth.Location = new System.Drawing.Point(280, 23);
			this.labelCurrentMonth.Name = "labelCurrentMonth";
			this.labelCurrentMonth.Size = new System.Drawing.Size(128, 24);
			this.labelCurrentMonth.TabIndex = 3;
			this.labelCurrentMonth.Text = "текущият месец?";
			this.labelCurrentMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormIsNewMonthAfterOld
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(408, 78);
			this.Controls.Add(this.labelCurrentMonth);
			this.Controls.Add(this.labelNewMonth);
			this.Controls.Add(this.buttonAfter);
			this.Controls.Add(this.buttonBefore);
			this.Name = "FormIsNewMonthAfterOld";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonBefore_OnClick(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.No;
		}

		private void buttonAfter_OnClick(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
		}
	}
}
