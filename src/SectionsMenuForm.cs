using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Menu for the first play mode, opening the level, scores or credits.
/// </summary>
public sealed class SectionsMenuForm : Form {
   private System.ComponentModel.IContainer components;
   private Button levelButton;
   private Button scoreButton;
   private Button creditsButton;
   private Label titleLabel;
   private Button closeButton;
   private Panel mainPanel;
   private Button backButton;
   private ToolTip toolTip;
   private GameForm gameForm;

   /// <summary>
   /// The constructor sets the mode again, so opening this menu by any route selects that mode.
   /// </summary>
   public SectionsMenuForm(GameForm gameForm) {
      // Runs before InitializeComponent, so the mode is already switched even if building the
      // controls throws.
      PlayerController.SetMode(Choice.Sections);
      this.gameForm = gameForm;
      this.InitializeComponent();
   }

   /// <summary>
   /// Closes without queuing another form, unlike the other buttons, so nothing opens after this
   /// menu.
   /// </summary>
   private void CloseButtonClick(object sender, EventArgs e) {
      this.Close();
   }

   /// <summary>
   /// Closes first and queues the title screen on the game form, so the two dialogs are never shown
   /// at once.
   /// </summary>
   private void BackButtonClick(object sender, System.EventArgs e) {
      this.Close();
      this.gameForm.BeginInvoke(new SectionsMenuForm.NavigationAction(this.ShowTitle));
   }

   /// <summary>
   /// ShowDialog is called with no owner here, unlike the title screen's menus, so CenterParent has
   /// no explicit owner to center on.
   /// </summary>
   private void ShowTitle() {
      TitleForm form = new TitleForm(this.gameForm);
      form.StartPosition = FormStartPosition.CenterParent;
      form.ShowDialog();
      // A form shown with ShowDialog is only hidden when it closes, so it is disposed here once
      // ShowDialog returns; the other Show methods follow the same pattern.
      form.Dispose();
   }

   /// <summary>
   /// Each button closes this menu before the next form is queued, so only one menu-level dialog is
   /// open at a time.
   /// </summary>
   private void LevelButtonClick(object sender, EventArgs e) {
      this.Close();
      this.gameForm.BeginInvoke(new SectionsMenuForm.NavigationAction(this.ShowLevel));
   }

   private void ShowLevel() {
      // The second argument false is passed as is to LevelForm.
      LevelForm form = new LevelForm(this.gameForm, false);
      form.StartPosition = FormStartPosition.CenterParent;
      form.ShowDialog();
      form.Dispose();
   }

   private void ScoreButtonClick(object sender, EventArgs e) {
      this.Close();
      this.gameForm.BeginInvoke(new SectionsMenuForm.NavigationAction(this.ShowScores));
   }

   private void ShowScores() {
      // ScoreForm reads the answer counts in its constructor, so the scores shown are those at the
      // moment this queued call runs, not at the click.
      ScoreForm form = new ScoreForm(this.gameForm);
      form.StartPosition = FormStartPosition.CenterParent;
      form.ShowDialog();
      form.Dispose();
   }

   private void CreditsButtonClick(object sender, EventArgs e) {
      this.Close();
      this.gameForm.BeginInvoke(new SectionsMenuForm.NavigationAction(this.ShowCredits));
   }

   private void ShowCredits() {
      AboutDialog form = new AboutDialog(this.gameForm);
      form.StartPosition = FormStartPosition.CenterParent;
      form.ShowDialog();
      form.Dispose();
   }

   /// <summary>
   /// Same gradient layout as the title screen, starting from a different top color; the brush is
   /// made and disposed on every paint.
   /// </summary>
   private void MainPanelPaint(object sender, PaintEventArgs e) {
      System.Drawing.Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(this.mainPanel.Width / 2, 0, this.mainPanel.Width, this.mainPanel.Height), Color.LightCoral, Color.FromArgb((int)ArgbColors.DarkSlate), 90.0F);
      e.Graphics.FillRectangle(brush, new Rectangle(0, 0, mainPanel.Width, mainPanel.Height));
      brush.Dispose();
   }

   /// <summary>
   /// The tooltip was created with this container, so disposing components also disposes it.
   /// </summary>
   protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
         components.Dispose();
      }

      base.Dispose(disposing);
   }

   private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionsMenuForm));
      levelButton = new Button();
      scoreButton = new Button();
      creditsButton = new Button();
      titleLabel = new Label();
      mainPanel = new Panel();
      backButton = new Button();
      closeButton = new Button();
      toolTip = new ToolTip(components);
      this.mainPanel.SuspendLayout();
      this.SuspendLayout();
      this.levelButton.Font = new Font(StringTable.Get(-515965515), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
      this.levelButton.Location = new Point(30, 56);
      this.levelButton.Name = StringTable.Get(-515978351);
      this.levelButton.Size = new Size(247, 50);
      this.levelButton.TabIndex = 0;
      this.levelButton.Text = StringTable.Get(-515975511);
      this.levelButton.UseVisualStyleBackColor = true;
      this.levelButton.Click += this.LevelButtonClick;
      this.scoreButton.Font = new Font(StringTable.Get(-515965515), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
      this.scoreButton.Location = new Point(30, 114);
      this.scoreButton.Name = StringTable.Get(-515978363);
      this.scoreButton.Size = new Size(247, 50);
      this.scoreButton.TabIndex = 1;
      this.scoreButton.Text = StringTable.Get(-515978257);
      this.scoreButton.UseVisualStyleBackColor = true;
      this.scoreButton.Click += this.ScoreButtonClick;
      this.creditsButton.Font = new Font(StringTable.Get(-515965515), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
      this.creditsButton.Location = new Point(30, 172);
      this.creditsButton.Name = StringTable.Get(-515978282);
      this.creditsButton.Size = new Size(247, 50);
      this.creditsButton.TabIndex = 2;
      this.creditsButton.Text = StringTable.Get(-515975456);
      this.creditsButton.UseVisualStyleBackColor = true;
      this.creditsButton.Click += this.CreditsButtonClick;
      this.titleLabel.AutoSize = true;
      this.titleLabel.BackColor = Color.Transparent;
      this.titleLabel.Font = new Font(StringTable.Get(-515975626), 18F, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.titleLabel.Location = new Point(87, 14);
      this.titleLabel.Name = StringTable.Get(-515965677);
      this.titleLabel.Size = new Size(133, 26);
      this.titleLabel.TabIndex = 3;
      this.titleLabel.Text = StringTable.Get(-515978398);
      this.mainPanel.BackColor = Color.FromArgb(171, 190, 231);
      this.mainPanel.BorderStyle = BorderStyle.Fixed3D;
      this.mainPanel.Controls.Add(this.backButton);
      this.mainPanel.Controls.Add(this.titleLabel);
      this.mainPanel.Controls.Add(this.closeButton);
      this.mainPanel.Controls.Add(this.levelButton);
      this.mainPanel.Controls.Add(this.scoreButton);
      this.mainPanel.Controls.Add(this.creditsButton);
      this.mainPanel.Location = new Point(2, 2);
      this.mainPanel.Name = StringTable.Get(-515965443);
      this.mainPanel.Size = new Size(311, 247);
      this.mainPanel.TabIndex = 63;
      this.mainPanel.Paint += this.MainPanelPaint;
      this.backButton.BackColor = Color.Transparent;
      this.backButton.FlatStyle = FlatStyle.Flat;
      this.backButton.ForeColor = Color.FromArgb(64, 64, 64);
      this.backButton.Image = (Image)resources.GetObject(StringTable.Get(-515975671));
      this.backButton.Location = new Point(3, 3);
      this.backButton.Name = StringTable.Get(-515975555);
      this.backButton.Size = new Size(33, 34);
      this.backButton.TabIndex = 63;
      this.toolTip.SetToolTip(this.backButton, StringTable.Get(-515975569));
      this.backButton.UseVisualStyleBackColor = false;
      this.backButton.Click += this.BackButtonClick;
      this.closeButton.BackgroundImage = (Image)resources.GetObject(StringTable.Get(-515975580));
      this.closeButton.BackgroundImageLayout = ImageLayout.Center;
      this.closeButton.FlatStyle = FlatStyle.Flat;
      this.closeButton.ForeColor = SystemColors.Desktop;
      this.closeButton.Location = new Point(282, 3);
      this.closeButton.Name = StringTable.Get(-515965464);
      this.closeButton.Size = new Size(22, 21);
      this.closeButton.TabIndex = 62;
      this.toolTip.SetToolTip(this.closeButton, StringTable.Get(-515977107));
      this.closeButton.UseVisualStyleBackColor = true;
      this.closeButton.Click += this.CloseButtonClick;
      this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(70, 98, 136);
      this.ClientSize = new Size(315, 251);
      this.Controls.Add(this.mainPanel);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Icon = (Icon)resources.GetObject(StringTable.Get(-515975175));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = StringTable.Get(-515978693);
      this.ShowInTaskbar = false;
      this.Text = StringTable.Get(-515978341);
      this.mainPanel.ResumeLayout(false);
      this.mainPanel.PerformLayout();
      this.ResumeLayout(false);
   }

   /// <summary>
   /// Parameterless callback type passed to BeginInvoke for the queued navigation steps.
   /// </summary>
   private delegate void NavigationAction();
}
