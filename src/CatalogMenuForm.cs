/*
 * A borderless modal menu shown over gameForm that closes, returns to TitleForm, or opens
 * ItemPickForm or ItemSelectForm. Each navigation handler closes this form and then queues a Show
 * method on gameForm with BeginInvoke, so the next dialog opens after the click handler returns
 * rather than inside it. The constructor calls PlayerController.SetMode(Choice.Catalog) before
 * building controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Menu for the second play mode, the catalog, opening the index picker or the conditional
/// picker.
/// </summary>
public sealed class CatalogMenuForm : Form {
   private System.ComponentModel.IContainer components;
   private Button pickButton;
   private Button selectButton;
   private Label titleLabel;
   private Button closeButton;
   private Panel mainPanel;
   private Button backButton;
   private ToolTip toolTip;
   /// <summary>
   /// Owner of every dialog opened from here, and the control whose BeginInvoke queues them.
   /// </summary>
   private GameForm gameForm;

   public CatalogMenuForm(GameForm gameForm) {
      PlayerController.SetMode(Choice.Catalog);
      this.gameForm = gameForm;
      this.InitializeComponent();
   }

   private void CloseButtonClick(object sender, EventArgs e) {
      this.Close();
   }

   private void BackButtonClick(object sender, EventArgs e) {
      this.Close();
      this.gameForm.BeginInvoke(new CatalogMenuForm.NavigationAction(this.ShowTitle));
   }

   private void ShowTitle() {
      TitleForm form = new TitleForm(this.gameForm);
      form.StartPosition = FormStartPosition.CenterParent;
      form.ShowDialog(this.gameForm);
      // ShowDialog does not dispose the form when it closes, so it is disposed here once the
      // dialog returns.
      form.Dispose();
   }

   private void PickButtonClick(object sender, EventArgs e) {
      this.Close();
      this.gameForm.BeginInvoke(new CatalogMenuForm.NavigationAction(this.ShowPick));
   }

   private void ShowPick() {
      ItemPickForm form = new ItemPickForm(this.gameForm);
      form.StartPosition = FormStartPosition.CenterParent;
      form.ShowDialog(this.gameForm);
      form.Dispose();
   }

   private void SelectButtonClick(object sender, EventArgs e) {
      this.Close();
      this.gameForm.BeginInvoke(new CatalogMenuForm.NavigationAction(this.ShowSelect));
   }

   private void ShowSelect() {
      ItemSelectForm form = new ItemSelectForm(this.gameForm);
      form.StartPosition = FormStartPosition.CenterParent;
      form.ShowDialog(this.gameForm);
      form.Dispose();
   }

   private void MainPanelPaint(object sender, PaintEventArgs e) {
      // At the designed 311×189 size the brush rectangle is (155, 0, 311, 189). At 90 degrees the
      // colour changes only from top to bottom, LightCoral to DarkSlate, so the shifted x start
      // leaves the fill unchanged.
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

   /// <summary>
   /// Laid out as SectionsMenuForm, with its back and close pictures.
   /// </summary>
   private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionsMenuForm));
      pickButton = new Button();
      selectButton = new Button();
      titleLabel = new Label();
      mainPanel = new Panel();
      backButton = new Button();
      closeButton = new Button();
      toolTip = new ToolTip(components);
      this.mainPanel.SuspendLayout();
      this.SuspendLayout();
      this.pickButton.Font = new Font(StringTable.Get(-515965515), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
      this.pickButton.Location = new Point(30, 56);
      this.pickButton.Name = "pickButton";
      this.pickButton.Size = new Size(247, 50);
      this.pickButton.TabIndex = 0;
      this.pickButton.Text = "Pick an exercise";
      this.pickButton.UseVisualStyleBackColor = true;
      this.pickButton.Click += this.PickButtonClick;
      this.selectButton.Font = new Font(StringTable.Get(-515965515), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
      this.selectButton.Location = new Point(30, 114);
      this.selectButton.Name = "selectButton";
      this.selectButton.Size = new Size(247, 50);
      this.selectButton.TabIndex = 1;
      this.selectButton.Text = "Select a chart";
      this.selectButton.UseVisualStyleBackColor = true;
      this.selectButton.Click += this.SelectButtonClick;
      this.titleLabel.AutoSize = true;
      this.titleLabel.BackColor = Color.Transparent;
      this.titleLabel.Font = new Font(StringTable.Get(-515975626), 18F, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.titleLabel.Location = new Point(87, 14);
      this.titleLabel.Name = StringTable.Get(-515965677);
      this.titleLabel.Size = new Size(133, 26);
      this.titleLabel.TabIndex = 3;
      this.titleLabel.Text = StringTable.Get(-515975656);
      this.mainPanel.BackColor = Color.FromArgb(171, 190, 231);
      this.mainPanel.BorderStyle = BorderStyle.Fixed3D;
      this.mainPanel.Controls.Add(this.backButton);
      this.mainPanel.Controls.Add(this.titleLabel);
      this.mainPanel.Controls.Add(this.closeButton);
      this.mainPanel.Controls.Add(this.pickButton);
      this.mainPanel.Controls.Add(this.selectButton);
      this.mainPanel.Location = new Point(2, 2);
      this.mainPanel.Name = StringTable.Get(-515965443);
      this.mainPanel.Size = new Size(311, 189);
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
      this.ClientSize = new Size(315, 193);
      this.Controls.Add(this.mainPanel);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Icon = (Icon)resources.GetObject(StringTable.Get(-515975175));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CatalogMenuForm";
      this.ShowInTaskbar = false;
      this.Text = StringTable.Get(-515978341);
      this.mainPanel.ResumeLayout(false);
      this.mainPanel.PerformLayout();
      this.ResumeLayout(false);
   }

   private delegate void NavigationAction();
}
