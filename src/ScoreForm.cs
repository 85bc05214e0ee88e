using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Shows the results that the main window counts from the controller's events.
/// </summary>
public sealed class ScoreForm : Form {
   private System.ComponentModel.IContainer components;
   private Label titleLabel;
   private Label resultLabel;
   private Button closeButton;
   private Panel mainPanel;
   private ToolTip toolTip;
   private GameForm gameForm;

   public ScoreForm(GameForm gameForm) {
      this.gameForm = gameForm;
      this.InitializeComponent();
      // Counts are read once here, so the label does not follow later answers. The parentheses
      // keep the total numeric: 7 right and 3 wrong give 10, not "73".
      this.resultLabel.Text = "Rounds played: " + (gameForm.rightAnswers + gameForm.wrongAnswers)
         + "\nRight: " + gameForm.rightAnswers + "\nWrong: " + gameForm.wrongAnswers;
   }

   internal string ResultText {
      get { return this.resultLabel.Text; }
   }

   /// <summary>
   /// When shown with ShowDialog, as ShowScores does, Close only hides the form; ShowScores then
   /// disposes it.
   /// </summary>
   private void CloseButtonClick(object sender, EventArgs e) {
      this.Close();
   }

   private void MainPanelPaint(object sender, PaintEventArgs e) {
      System.Drawing.Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(this.mainPanel.Width / 2, 0, this.mainPanel.Width, this.mainPanel.Height), Color.LightCoral, Color.FromArgb((int)ArgbColors.DarkSlate), 90.0F);
      e.Graphics.FillRectangle(brush, new Rectangle(0, 0, mainPanel.Width, mainPanel.Height));
      brush.Dispose();
   }

   protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
         components.Dispose();
      }

      base.Dispose(disposing);
   }

   private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionsMenuForm));
      titleLabel = new Label();
      resultLabel = new Label();
      mainPanel = new Panel();
      closeButton = new Button();
      toolTip = new ToolTip(components);
      this.mainPanel.SuspendLayout();
      this.SuspendLayout();
      this.titleLabel.AutoSize = true;
      this.titleLabel.BackColor = Color.Transparent;
      this.titleLabel.Font = new Font(StringTable.Get(-515975626), 18F, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.titleLabel.Location = new Point(87, 14);
      this.titleLabel.Name = StringTable.Get(-515965677);
      this.titleLabel.Text = StringTable.Get(-515978257);
      this.resultLabel.BackColor = Color.Transparent;
      this.resultLabel.Font = new Font(StringTable.Get(-515965515), 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.resultLabel.Location = new Point(30, 56);
      this.resultLabel.Name = "resultLabel";
      this.resultLabel.Size = new Size(247, 90);
      this.mainPanel.BackColor = Color.FromArgb(171, 190, 231);
      this.mainPanel.BorderStyle = BorderStyle.Fixed3D;
      this.mainPanel.Controls.Add(this.titleLabel);
      this.mainPanel.Controls.Add(this.closeButton);
      this.mainPanel.Controls.Add(this.resultLabel);
      this.mainPanel.Location = new Point(2, 2);
      this.mainPanel.Name = StringTable.Get(-515965443);
      this.mainPanel.Size = new Size(311, 160);
      this.mainPanel.Paint += this.MainPanelPaint;
      this.closeButton.BackgroundImage = (Image)resources.GetObject(StringTable.Get(-515975580));
      this.closeButton.BackgroundImageLayout = ImageLayout.Center;
      this.closeButton.FlatStyle = FlatStyle.Flat;
      this.closeButton.ForeColor = SystemColors.Desktop;
      this.closeButton.Location = new Point(282, 3);
      this.closeButton.Name = StringTable.Get(-515965464);
      this.closeButton.Size = new Size(22, 21);
      this.toolTip.SetToolTip(this.closeButton, StringTable.Get(-515977107));
      this.closeButton.UseVisualStyleBackColor = true;
      this.closeButton.Click += this.CloseButtonClick;
      this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(70, 98, 136);
      this.ClientSize = new Size(315, 164);
      this.Controls.Add(this.mainPanel);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Icon = (Icon)resources.GetObject(StringTable.Get(-515975175));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ScoreForm";
      this.ShowInTaskbar = false;
      this.Text = StringTable.Get(-515978341);
      this.mainPanel.ResumeLayout(false);
      this.mainPanel.PerformLayout();
      this.ResumeLayout(false);
   }
}
