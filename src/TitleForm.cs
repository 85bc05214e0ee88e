/*
 * The start menu: a borderless form with two mode buttons and a close button. Each mode button
 * records the mode with PlayerController.SetMode, closes this form, and queues the matching menu
 * on gameForm with BeginInvoke. That menu then opens as a modal dialog owned by gameForm after
 * this click handler returns.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class TitleForm : Form {
   private System.ComponentModel.IContainer components;
   private ToolTip toolTip;
   private Button firstModeButton;
   private Button secondModeButton;
   private Button closeButton;
   private Panel mainPanel;
   private Label titleLabel;
   private GameForm gameForm;

   public TitleForm(GameForm gameForm) {
      this.gameForm = gameForm;
      this.InitializeComponent();
   }

   protected override void Dispose(bool disposing) {
      if (disposing && this.components != null) {
         this.components.Dispose();
      }

      base.Dispose(disposing);
   }

   private delegate void FormOpenAction();



   private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleForm));
      this.toolTip = new ToolTip(this.components);
      this.closeButton = new Button();
      this.firstModeButton = new Button();
      this.secondModeButton = new Button();
      this.mainPanel = new Panel();
      this.titleLabel = new Label();
      this.mainPanel.SuspendLayout();
      this.SuspendLayout();
      this.closeButton.BackgroundImage = (Image)resources.GetObject(StringTable.Get(-515978461));
      this.closeButton.BackgroundImageLayout = ImageLayout.Center;
      this.closeButton.FlatStyle = FlatStyle.Flat;
      this.closeButton.ForeColor = SystemColors.Desktop;
      this.closeButton.Location = new Point(299, 3);
      this.closeButton.Name = StringTable.Get(-515978483);
      this.closeButton.Size = new Size(22, 21);
      this.closeButton.TabIndex = 62;
      this.toolTip.SetToolTip(this.closeButton, StringTable.Get(-515977107));
      this.closeButton.UseVisualStyleBackColor = true;
      this.closeButton.Click += this.CloseButtonClick;
      this.firstModeButton.BackColor = Color.White;
      this.firstModeButton.FlatStyle = FlatStyle.System;
      this.firstModeButton.Font = new Font(StringTable.Get(-515975626), 15.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.firstModeButton.ForeColor = Color.FromArgb(36, 65, 59);
      this.firstModeButton.Location = new Point(40, 57);
      this.firstModeButton.Name = StringTable.Get(-515978369);
      this.firstModeButton.Size = new Size(243, 62);
      this.firstModeButton.TabIndex = 0;
      this.firstModeButton.Text = StringTable.Get(-515978398);
      this.firstModeButton.UseVisualStyleBackColor = false;
      this.firstModeButton.Click += this.FirstModeButtonClick;
      this.secondModeButton.BackColor = Color.White;
      this.secondModeButton.FlatStyle = FlatStyle.System;
      this.secondModeButton.Font = new Font(StringTable.Get(-515975626), 15.75F, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.secondModeButton.ForeColor = Color.FromArgb(36, 65, 59);
      this.secondModeButton.Location = new Point(40, 130);
      this.secondModeButton.Name = StringTable.Get(-515978413);
      this.secondModeButton.Size = new Size(243, 62);
      this.secondModeButton.TabIndex = 1;
      this.secondModeButton.Text = StringTable.Get(-515975656);
      this.secondModeButton.UseVisualStyleBackColor = false;
      this.secondModeButton.Click += this.SecondModeButtonClick;
      this.mainPanel.BackColor = Color.FromArgb(174, 200, 238);
      this.mainPanel.BorderStyle = BorderStyle.Fixed3D;
      this.mainPanel.Controls.Add(this.titleLabel);
      this.mainPanel.Controls.Add(this.closeButton);
      this.mainPanel.Controls.Add(this.secondModeButton);
      this.mainPanel.Controls.Add(this.firstModeButton);
      this.mainPanel.Location = new Point(2, 2);
      this.mainPanel.Name = StringTable.Get(-515965443);
      this.mainPanel.Size = new Size(327, 213);
      this.mainPanel.TabIndex = 63;
      this.mainPanel.Paint += this.MainPanelPaint;
      this.titleLabel.AutoSize = true;
      this.titleLabel.BackColor = Color.Transparent;
      this.titleLabel.Font = new Font(StringTable.Get(-515975626), 20.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.titleLabel.ForeColor = Color.FromArgb(15, 15, 15);
      this.titleLabel.Location = new Point(77, 10);
      this.titleLabel.Name = StringTable.Get(-515965677);
      this.titleLabel.Size = new Size(168, 31);
      this.titleLabel.TabIndex = 63;
      this.titleLabel.Text = StringTable.Get(-515978426);
      this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(70, 98, 136);
      this.ClientSize = new Size(331, 217);
      this.Controls.Add(this.mainPanel);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Icon = (Icon)resources.GetObject(StringTable.Get(-515975175));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = StringTable.Get(-515978313);
      this.ShowInTaskbar = false;
      this.Text = StringTable.Get(-515978341);
      this.Load += this.TitleFormLoad;
      this.mainPanel.ResumeLayout(false);
      this.mainPanel.PerformLayout();
      this.ResumeLayout(false);
   }

   private void TitleFormLoad(object sender, EventArgs e) {
   }

   private void CloseButtonClick(object sender, EventArgs e) {
      this.Close();
   }

   /// <summary>
   /// The first button selects Choice.Sections and opens SectionsMenuForm through
   /// ShowSecondMainMenu.
   /// </summary>
   private void FirstModeButtonClick(object sender, EventArgs e) {
      PlayerController.SetMode(Choice.Sections);
      this.Close();
      this.gameForm.BeginInvoke(new TitleForm.FormOpenAction(this.ShowSecondMainMenu));
   }

   /// <summary>
   /// CatalogMenuForm's constructor also sets Choice.Catalog, so the mode is set twice on this
   /// path.
   /// </summary>
   private void SecondModeButtonClick(object sender, EventArgs e) {
      PlayerController.SetMode(Choice.Catalog);
      this.Close();
      this.gameForm.BeginInvoke(new TitleForm.FormOpenAction(this.ShowMainMenu));
   }

   private void ShowSecondMainMenu() {
      SectionsMenuForm menu = new SectionsMenuForm(this.gameForm);
      menu.StartPosition = FormStartPosition.CenterParent;
      menu.ShowDialog(this.gameForm);
      // Disposed here because ShowDialog leaves the closed form undisposed.
      menu.Dispose();
   }

   private void ShowMainMenu() {
      CatalogMenuForm menu = new CatalogMenuForm(this.gameForm);
      menu.StartPosition = FormStartPosition.CenterParent;
      menu.ShowDialog(this.gameForm);
      menu.Dispose();
   }

   private void MainPanelPaint(object sender, PaintEventArgs e) {
      // Uses the same vertical gradient as CatalogMenuForm's panel, but starts from LightBlue.
      System.Drawing.Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(this.mainPanel.Width / 2, 0, this.mainPanel.Width, this.mainPanel.Height), Color.LightBlue, Color.FromArgb((int)ArgbColors.DarkSlate), 90.0F);
      e.Graphics.FillRectangle(brush, new Rectangle(0, 0, mainPanel.Width, mainPanel.Height));
      brush.Dispose();
   }
}
