using System.Windows.Forms;

namespace Codice.Extensions.DevTrack
{
	/// <summary>
	/// Shows an issue's status, the date it was assigned and its owner, one under the other.
	/// </summary>
	public class TaskStatusControl : System.Windows.Forms.UserControl
	{
		private Label StatusField = new Label();
		private Label DateAssignedField = new Label();
		private Label OwnerField = new Label();

		public TaskStatusControl()
		{
			StatusField.Name = "StatusField";
			DateAssignedField.Name = "DateAssignedField";
			OwnerField.Name = "OwnerField";

			// Docked to the top in reverse order, so the status comes first.
			foreach ( Label label in new Label[] { OwnerField, DateAssignedField, StatusField } )
			{
				label.Dock = DockStyle.Top;
				this.Controls.Add(label);
			}
		}

		public void SetStatus( string status, string dateAssigned, string owner )
		{
			StatusField.Text = status;
			DateAssignedField.Text = dateAssigned;
			OwnerField.Text = owner;
		}
	}
}
