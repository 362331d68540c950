/*
 * Shows one DevTrack issue in a user control, with a dark header strip docked at the top and a
 * filled panel below holding labelled read-only fields and a status sub-control. SetTaskInfo
 * copies an issue's properties into those fields. The details button sends the shown Id to the
 * extension set through SetParentExtension.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

using Codice.I3;
using Codice.Client.Extension;
using Codice.Extensions.DevTrack;

namespace Codice.Extensions.DevTrack
{
	public class TaskInfoControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panel1;
		private I3Label i3Label1;
		protected I3Panel BackPanel;
		private I3Label i3Label2;
		private I3Button CloseButton;
		private I3Label i3Label3;
		private I3Label i3Label6;
		private I3Label i3Label8;
		private I3Label i3Label10;
		private I3Label i3Label12;
		private I3Label i3Label14;
		private I3Button TaskDetailsButton;
		private TaskStatusControl taskStatusControl1;
		private I3Label StatusPgField;
		private I3Label StartDateField;
		private I3Label DescriptionField;
		private I3Label AssignedField;
		private I3Label TitleField;
		private I3Label IdField;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Stays null until SetParentExtension is called, and until then TaskDetailsButton_Click
		/// does nothing.
		/// </summary>
		private DevTrackExtension mParent;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TaskInfoControl()
		{
			InitializeComponent();
		}

		public void SetParentExtension( DevTrackExtension ext )
		{
			mParent = ext;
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TaskInfoControl));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.CloseButton = new Codice.I3.I3Button();
			this.i3Label1 = new Codice.I3.I3Label();
			this.BackPanel = new Codice.I3.I3Panel();
			this.taskStatusControl1 = new TaskStatusControl();
			this.TaskDetailsButton = new Codice.I3.I3Button();
			this.StatusPgField = new Codice.I3.I3Label();
			this.i3Label14 = new Codice.I3.I3Label();
			this.StartDateField = new Codice.I3.I3Label();
			this.i3Label12 = new Codice.I3.I3Label();
			this.DescriptionField = new Codice.I3.I3Label();
			this.i3Label10 = new Codice.I3.I3Label();
			this.AssignedField = new Codice.I3.I3Label();
			this.i3Label8 = new Codice.I3.I3Label();
			this.TitleField = new Codice.I3.I3Label();
			this.i3Label6 = new Codice.I3.I3Label();
			this.IdField = new Codice.I3.I3Label();
			this.i3Label3 = new Codice.I3.I3Label();
			this.i3Label2 = new Codice.I3.I3Label();
			this.panel1.SuspendLayout();
			this.BackPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(83)), ((System.Byte)(83)), ((System.Byte)(83)));
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.CloseButton);
			this.panel1.Controls.Add(this.i3Label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(208, 32);
			this.panel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 16);
			this.label1.TabIndex = 2;
			// 
			// CloseButton
			// 
			this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.CloseButton.BackColor = System.Drawing.Color.Transparent;
			this.CloseButton.ButtonStyle = Codice.I3.I3ButtonStyle.Flat;
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.None;
			this.CloseButton.ForeColor = System.Drawing.Color.White;
			this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
			this.CloseButton.Location = new System.Drawing.Point(181, 4);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Padding = 0;
			this.CloseButton.Size = new System.Drawing.Size(24, 24);
			this.CloseButton.TabIndex = 1;
			this.CloseButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.CloseButton.Visible = false;
			// 
			// i3Label1
			// 
			this.i3Label1.AutoWidth = false;
			this.i3Label1.BackColor = System.Drawing.Color.Transparent;
			this.i3Label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.i3Label1.ForeColor = System.Drawing.Color.White;
			this.i3Label1.Location = new System.Drawing.Point(27, 9);
			this.i3Label1.Name = "i3Label1";
			this.i3Label1.Size = new System.Drawing.Size(138, 16);
			this.i3Label1.TabIndex = 0;
			this.i3Label1.Text = "DevSuite Integration";
			this.i3Label1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			// 
			// BackPanel
			// 
			this.BackPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BackPanel.Controls.Add(this.taskStatusControl1);
			this.BackPanel.Controls.Add(this.TaskDetailsButton);
			this.BackPanel.Controls.Add(this.StatusPgField);
			this.BackPanel.Controls.Add(this.i3Label14);
			this.BackPanel.Controls.Add(this.StartDateField);
			this.BackPanel.Controls.Add(this.i3Label12);
			this.BackPanel.Controls.Add(this.DescriptionField);
			this.BackPanel.Controls.Add(this.i3Label10);
			this.BackPanel.Controls.Add(this.AssignedField);
			this.BackPanel.Controls.Add(this.i3Label8);
			this.BackPanel.Controls.Add(this.TitleField);
			this.BackPanel.Controls.Add(this.i3Label6);
			this.BackPanel.Controls.Add(this.IdField);
			this.BackPanel.Controls.Add(this.i3Label3);
			this.BackPanel.Controls.Add(this.i3Label2);
			this.BackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BackPanel.ForeColor = System.Drawing.Color.Black;
			this.BackPanel.Location = new System.Drawing.Point(0, 32);
			this.BackPanel.Name = "BackPanel";
			this.BackPanel.Size = new System.Drawing.Size(208, 480);
			this.BackPanel.TabIndex = 15;
			this.BackPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.BackPanel_Paint);
			// 
			// taskStatusControl1
			// 
			this.taskStatusControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.taskStatusControl1.Location = new System.Drawing.Point(112, 8);
			this.taskStatusControl1.Name = "taskStatusControl1";
			this.taskStatusControl1.Size = new System.Drawing.Size(88, 116);
			this.taskStatusControl1.TabIndex = 18;
			// 
			// TaskDetailsButton
			// 
			this.TaskDetailsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.TaskDetailsButton.BackColor = System.Drawing.Color.Transparent;
			this.TaskDetailsButton.ButtonStyle = Codice.I3.I3ButtonStyle.Default;
			this.TaskDetailsButton.DialogResult = System.Windows.Forms.DialogResult.None;
			this.TaskDetailsButton.ForeColor = System.Drawing.Color.Black;
			this.TaskDetailsButton.Location = new System.Drawing.Point(48, 448);
			this.TaskDetailsButton.Name = "TaskDetailsButton";
			this.TaskDetailsButton.Padding = 0;
			this.TaskDetailsButton.Size = new System.Drawing.Size(152, 23);
			this.TaskDetailsButton.TabIndex = 17;
			this.TaskDetailsButton.Text = "View details in DevTrack";
			this.TaskDetailsButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TaskDetailsButton.Click += new System.EventHandler(this.TaskDetailsButton_Click);
			// 
			// StatusPgField
			// 
			this.StatusPgField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.StatusPgField.AutoWidth = false;
			this.StatusPgField.BackColor = System.Drawing.Color.LightGray;
			this.StatusPgField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StatusPgField.Location = new System.Drawing.Point(8, 416);
			this.StatusPgField.Name = "StatusPgField";
			this.StatusPgField.Size = new System.Drawing.Size(192, 20);
			this.StatusPgField.TabIndex = 14;
			this.StatusPgField.Text = "";
			this.StatusPgField.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// i3Label14
			// 
			this.i3Label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.i3Label14.AutoWidth = false;
			this.i3Label14.BackColor = System.Drawing.Color.Transparent;
			this.i3Label14.Location = new System.Drawing.Point(8, 400);
			this.i3Label14.Name = "i3Label14";
			this.i3Label14.Size = new System.Drawing.Size(64, 16);
			this.i3Label14.TabIndex = 13;
			this.i3Label14.Text = "Status Pg:";
			this.i3Label14.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// StartDateField
			// 
			this.StartDateField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.StartDateField.AutoWidth = false;
			this.StartDateField.BackColor = System.Drawing.Color.LightGray;
			this.StartDateField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StartDateField.Location = new System.Drawing.Point(8, 376);
			this.StartDateField.Name = "StartDateField";
			this.StartDateField.Size = new System.Drawing.Size(192, 20);
			this.StartDateField.TabIndex = 12;
			this.StartDateField.Text = "";
			this.StartDateField.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// i3Label12
			// 
			this.i3Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.i3Label12.AutoWidth = false;
			this.i3Label12.BackColor = System.Drawing.Color.Transparent;
			this.i3Label12.Location = new System.Drawing.Point(8, 360);
			this.i3Label12.Name = "i3Label12";
			this.i3Label12.Size = new System.Drawing.Size(104, 16);
			this.i3Label12.TabIndex = 11;
			this.i3Label12.Text = "Planned start date:";
			this.i3Label12.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// DescriptionField
			// 
			this.DescriptionField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionField.AutoWidth = false;
			this.DescriptionField.BackColor = System.Drawing.Color.LightGray;
			this.DescriptionField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DescriptionField.Location = new System.Drawing.Point(8, 203);
			this.DescriptionField.Name = "DescriptionField";
			this.DescriptionField.Size = new System.Drawing.Size(192, 152);
			this.DescriptionField.TabIndex = 10;
			this.DescriptionField.Text = "";
			this.DescriptionField.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// i3Label10
			// 
			this.i3Label10.AutoWidth = false;
			this.i3Label10.BackColor = System.Drawing.Color.Transparent;
			this.i3Label10.Location = new System.Drawing.Point(8, 187);
			this.i3Label10.Name = "i3Label10";
			this.i3Label10.Size = new System.Drawing.Size(64, 16);
			this.i3Label10.TabIndex = 9;
			this.i3Label10.Text = "Description:";
			this.i3Label10.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// AssignedField
			// 
			this.AssignedField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.AssignedField.AutoWidth = false;
			this.AssignedField.BackColor = System.Drawing.Color.LightGray;
			this.AssignedField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AssignedField.Location = new System.Drawing.Point(8, 104);
			this.AssignedField.Name = "AssignedField";
			this.AssignedField.Size = new System.Drawing.Size(96, 20);
			this.AssignedField.TabIndex = 8;
			this.AssignedField.Text = "";
			this.AssignedField.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// i3Label8
			// 
			this.i3Label8.AutoWidth = false;
			this.i3Label8.BackColor = System.Drawing.Color.Transparent;
			this.i3Label8.Location = new System.Drawing.Point(8, 88);
			this.i3Label8.Name = "i3Label8";
			this.i3Label8.Size = new System.Drawing.Size(72, 16);
			this.i3Label8.TabIndex = 7;
			this.i3Label8.Text = "Assigned By:";
			this.i3Label8.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// TitleField
			// 
			this.TitleField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.TitleField.AutoWidth = false;
			this.TitleField.BackColor = System.Drawing.Color.LightGray;
			this.TitleField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TitleField.Location = new System.Drawing.Point(8, 144);
			this.TitleField.Name = "TitleField";
			this.TitleField.Size = new System.Drawing.Size(192, 40);
			this.TitleField.TabIndex = 6;
			this.TitleField.Text = "";
			this.TitleField.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// i3Label6
			// 
			this.i3Label6.AutoWidth = false;
			this.i3Label6.BackColor = System.Drawing.Color.Transparent;
			this.i3Label6.Location = new System.Drawing.Point(8, 128);
			this.i3Label6.Name = "i3Label6";
			this.i3Label6.Size = new System.Drawing.Size(64, 16);
			this.i3Label6.TabIndex = 5;
			this.i3Label6.Text = "Title:";
			this.i3Label6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// IdField
			// 
			this.IdField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.IdField.AutoWidth = false;
			this.IdField.BackColor = System.Drawing.Color.LightGray;
			this.IdField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IdField.Location = new System.Drawing.Point(8, 64);
			this.IdField.Name = "IdField";
			this.IdField.Size = new System.Drawing.Size(96, 20);
			this.IdField.TabIndex = 4;
			this.IdField.Text = "";
			this.IdField.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// i3Label3
			// 
			this.i3Label3.AutoWidth = false;
			this.i3Label3.BackColor = System.Drawing.Color.Transparent;
			this.i3Label3.Location = new System.Drawing.Point(8, 48);
			this.i3Label3.Name = "i3Label3";
			this.i3Label3.Size = new System.Drawing.Size(64, 16);
			this.i3Label3.TabIndex = 3;
			this.i3Label3.Text = "Issue Id:";
			this.i3Label3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// i3Label2
			// 
			this.i3Label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.i3Label2.AutoWidth = false;
			this.i3Label2.BackColor = System.Drawing.Color.Transparent;
			this.i3Label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.i3Label2.Location = new System.Drawing.Point(8, 24);
			this.i3Label2.Name = "i3Label2";
			this.i3Label2.Size = new System.Drawing.Size(96, 16);
			this.i3Label2.TabIndex = 1;
			this.i3Label2.Text = "Issue details:";
			this.i3Label2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			// 
			// TaskInfoControl
			// 
			this.Controls.Add(this.BackPanel);
			this.Controls.Add(this.panel1);
			this.Name = "TaskInfoControl";
			this.Size = new System.Drawing.Size(208, 512);
			this.panel1.ResumeLayout(false);
			this.BackPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Callbacks
		private void BackPanel_Paint( object sender, System.Windows.Forms.PaintEventArgs e )
		{
		}
		private void i3Button2_Click( object sender, System.EventArgs e )
		{
		}
		#endregion

		public void SetTaskInfo( DevTrackIssue task )
		{
			// A null issue changes nothing, so the previously shown values stay on screen.
			if ( task != null )
			{
				// The status sub-control gets the status, the assigned date and the owner, and the
				// plain labels get the remaining properties.
				taskStatusControl1.SetStatus(task.Status, task.DateAssigned, task.Owner);

				IdField.Text = task.Id;
				TitleField.Text = task.Title;
				DescriptionField.Text = task.Description;
				StartDateField.Text = task.PlanedStartDate;
				StatusPgField.Text = task.StatusPgField1Text;
				AssignedField.Text = task.AssignedByPerson;
			}
		}

		private void TaskDetailsButton_Click( object sender, System.EventArgs e )
		{
			if ( mParent != null )
			{
				// The Id is read back from the label text, so before any SetTaskInfo it is the
				// empty string set by the designer.
				mParent.OpenTask( IdField.Text, "" );
			}
		}
	}
}
