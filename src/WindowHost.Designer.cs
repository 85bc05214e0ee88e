using System.Drawing;
using System.Windows.Forms;

public sealed partial class WindowHost
{
  private sealed partial class HostForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.messageLabel = new Label();
      this.messageTextBox = new TextBox();
      this.detailLabel = new Label();
      this.detailTextBox = new TextBox();
      this.buttonPanel = new Panel();
      this.primaryButton = new Button();
      this.secondaryButton = new Button();
      this.buttonPanel.SuspendLayout();
      this.SuspendLayout();
      this.messageLabel.AutoSize = true;
      this.messageLabel.Location = new Point(12, 9);
      this.messageLabel.Name = "messageLabel";
      this.messageLabel.Text = "Message";
      this.messageTextBox.Location = new Point(12, 27);
      this.messageTextBox.Multiline = true;
      this.messageTextBox.Name = "messageTextBox";
      this.messageTextBox.ReadOnly = true;
      this.messageTextBox.Size = new Size(360, 60);
      this.messageTextBox.TabIndex = 0;
      this.detailLabel.AutoSize = true;
      this.detailLabel.Location = new Point(12, 94);
      this.detailLabel.Name = "detailLabel";
      this.detailLabel.Text = "Details";
      this.detailTextBox.Location = new Point(12, 112);
      this.detailTextBox.Multiline = true;
      this.detailTextBox.Name = "detailTextBox";
      this.detailTextBox.ReadOnly = true;
      this.detailTextBox.ScrollBars = ScrollBars.Vertical;
      this.detailTextBox.Size = new Size(360, 80);
      this.detailTextBox.TabIndex = 1;
      this.buttonPanel.Controls.Add(this.primaryButton);
      this.buttonPanel.Controls.Add(this.secondaryButton);
      this.buttonPanel.Dock = DockStyle.Bottom;
      this.buttonPanel.Name = "buttonPanel";
      this.buttonPanel.Size = new Size(384, 40);
      this.primaryButton.DialogResult = DialogResult.OK;
      this.primaryButton.Location = new Point(216, 8);
      this.primaryButton.Name = "primaryButton";
      this.primaryButton.Size = new Size(75, 23);
      this.primaryButton.TabIndex = 2;
      this.primaryButton.Text = "OK";
      this.secondaryButton.DialogResult = DialogResult.Cancel;
      this.secondaryButton.Location = new Point(297, 8);
      this.secondaryButton.Name = "secondaryButton";
      this.secondaryButton.Size = new Size(75, 23);
      this.secondaryButton.TabIndex = 3;
      this.secondaryButton.Text = "Cancel";
      this.AcceptButton = this.primaryButton;
      this.CancelButton = this.secondaryButton;
      this.ClientSize = new Size(384, 240);
      this.Controls.Add(this.messageLabel);
      this.Controls.Add(this.messageTextBox);
      this.Controls.Add(this.detailLabel);
      this.Controls.Add(this.detailTextBox);
      this.Controls.Add(this.buttonPanel);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "HostForm";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = Launcher.BaseTitle;
      this.buttonPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
