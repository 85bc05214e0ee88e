using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Exercise picker of the first play mode: chooses SectionProvider's kind, variant, source index
/// and selection, lists its sections and moves the main window's controller to the one picked.
/// </summary>
public sealed class LevelForm : Form {
   private System.ComponentModel.IContainer components;
   private ComboBox kindBox;
   private ComboBox variantBox;
   private NumericUpDown sourceBox;
   private ComboBox selectionBox;
   private ListView itemList;
   private Button okButton;
   private Label titleLabel;
   private Button closeButton;
   private Panel mainPanel;
   private Button backButton;
   private ToolTip toolTip;
   private GameForm gameForm;

   public LevelForm(GameForm gameForm, bool secondVariant) {
      this.gameForm = gameForm;
      this.InitializeComponent();
      // SelectedIndex and Value throw on a stored setting outside the choices. Kind must be 0 to
      // 2, and the source index 0 to 2, the sourceBox range (Minimum left at 0, Maximum 2).
      this.kindBox.SelectedIndex = SectionProvider.GetKind();
      this.variantBox.SelectedIndex = secondVariant ? 1 : 0;
      this.sourceBox.Value = SectionProvider.GetSourceIndex();
      // The last choice set lists the sections, through SettingChanged.
      this.selectionBox.SelectedIndex = SectionProvider.GetSelection();
   }

   /// <summary>
   /// Hands the chosen settings to SectionProvider and lists what it serves for them.
   /// </summary>
   private void LoadList() {
      SectionProvider.SetKind((byte)this.kindBox.SelectedIndex);
      SectionProvider.SetVariant((byte)this.variantBox.SelectedIndex);
      // None of the byte casts can overflow, because each combo has at most three entries and
      // sourceBox stops at 2.
      SectionProvider.SetSourceIndex((byte)this.sourceBox.Value);
      SectionProvider.SetSelection(this.selectionBox.SelectedIndex);
      SectionProvider.LoadItems();
      this.itemList.Items.Clear();
      // Items are added in SectionProvider.items order, so a row's list index is also its index
      // there. Pick hands that index straight to the deck.
      foreach (string item in SectionProvider.items) {
         this.itemList.Items.Add(item);
      }
      if (this.itemList.Items.Count > 0) {
         this.itemList.Items[0].Selected = true;
      }
   }

   private void SettingChanged(object sender, EventArgs e) {
      // sourceBox is not checked because its Value always lies in its range. The combos read -1
      // until the constructor assigns them, so the early events skip loading a partial setting.
      if (this.kindBox.SelectedIndex >= 0 && this.variantBox.SelectedIndex >= 0 && this.selectionBox.SelectedIndex >= 0) {
         this.LoadList();
      }
   }

   /// <summary>
   /// Moves the controller to the picked section and lets the main window show it.
   /// </summary>
   internal void Pick(int index) {
      // The controller moves before the form closes and the main window resets, so ResetView sees
      // the new index.
      this.gameForm.deck.SetCurrentIndex(index);
      this.Close();
      this.gameForm.ResetView();
   }

   private void OkButtonClick(object sender, EventArgs e) {
      // With nothing selected the click does nothing. A double-click on the list also lands here.
      if (this.itemList.SelectedIndices.Count > 0) {
         this.Pick(this.itemList.SelectedIndices[0]);
      }
   }

   private void CloseButtonClick(object sender, EventArgs e) {
      this.Close();
   }

   private void BackButtonClick(object sender, EventArgs e) {
      this.Close();
      // BeginInvoke queues ShowMenu on the main window's message loop, so the menu dialog opens
      // only after this click handler has returned.
      this.gameForm.BeginInvoke(new LevelForm.NavigationAction(this.ShowMenu));
   }

   private void ShowMenu() {
      SectionsMenuForm form = new SectionsMenuForm(this.gameForm);
      form.StartPosition = FormStartPosition.CenterParent;
      form.ShowDialog(this.gameForm);
      form.Dispose();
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

   private static ComboBox NewChoice(string name, int top, params string[] choices) {
      ComboBox box = new ComboBox();
      box.DropDownStyle = ComboBoxStyle.DropDownList;
      box.Items.AddRange(choices);
      box.Location = new Point(12, top);
      box.Name = name;
      box.Size = new Size(139, 21);
      return box;
   }

   private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionsMenuForm));
      kindBox = NewChoice("kindBox", 48, "Kind 0", "Kind 1", "Kind 2");
      variantBox = NewChoice("variantBox", 48, "First variant", "Second variant");
      sourceBox = new NumericUpDown();
      selectionBox = NewChoice("selectionBox", 75, "Sequence rounds", "Reference rounds");
      itemList = new ListView();
      okButton = new Button();
      titleLabel = new Label();
      mainPanel = new Panel();
      backButton = new Button();
      closeButton = new Button();
      toolTip = new ToolTip(components);
      this.mainPanel.SuspendLayout();
      this.SuspendLayout();
      this.variantBox.Location = new Point(157, 48);
      this.sourceBox.Location = new Point(157, 75);
      this.sourceBox.Maximum = 2;
      this.sourceBox.Name = "sourceBox";
      this.sourceBox.Size = new Size(139, 20);
      this.kindBox.SelectedIndexChanged += this.SettingChanged;
      this.variantBox.SelectedIndexChanged += this.SettingChanged;
      this.selectionBox.SelectedIndexChanged += this.SettingChanged;
      this.sourceBox.ValueChanged += this.SettingChanged;
      this.itemList.FullRowSelect = true;
      this.itemList.HideSelection = false;
      this.itemList.Location = new Point(12, 104);
      this.itemList.MultiSelect = false;
      this.itemList.Name = "itemList";
      this.itemList.Size = new Size(284, 190);
      this.itemList.View = View.List;
      this.itemList.DoubleClick += this.OkButtonClick;
      this.okButton.Font = new Font(StringTable.Get(-515965515), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
      this.okButton.Location = new Point(12, 300);
      this.okButton.Name = "okButton";
      this.okButton.Size = new Size(284, 34);
      this.okButton.Text = "Start";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += this.OkButtonClick;
      this.titleLabel.AutoSize = true;
      this.titleLabel.BackColor = Color.Transparent;
      this.titleLabel.Font = new Font(StringTable.Get(-515975626), 18F, FontStyle.Bold, GraphicsUnit.Point, 238);
      this.titleLabel.Location = new Point(87, 10);
      this.titleLabel.Name = StringTable.Get(-515965677);
      this.titleLabel.Text = StringTable.Get(-515975511);
      this.mainPanel.BackColor = Color.FromArgb(171, 190, 231);
      this.mainPanel.BorderStyle = BorderStyle.Fixed3D;
      this.mainPanel.Controls.Add(this.backButton);
      this.mainPanel.Controls.Add(this.titleLabel);
      this.mainPanel.Controls.Add(this.closeButton);
      this.mainPanel.Controls.Add(this.kindBox);
      this.mainPanel.Controls.Add(this.variantBox);
      this.mainPanel.Controls.Add(this.sourceBox);
      this.mainPanel.Controls.Add(this.selectionBox);
      this.mainPanel.Controls.Add(this.itemList);
      this.mainPanel.Controls.Add(this.okButton);
      this.mainPanel.Location = new Point(2, 2);
      this.mainPanel.Name = StringTable.Get(-515965443);
      this.mainPanel.Size = new Size(311, 345);
      this.mainPanel.Paint += this.MainPanelPaint;
      this.backButton.BackColor = Color.Transparent;
      this.backButton.FlatStyle = FlatStyle.Flat;
      this.backButton.ForeColor = Color.FromArgb(64, 64, 64);
      this.backButton.Image = (Image)resources.GetObject(StringTable.Get(-515975671));
      this.backButton.Location = new Point(3, 3);
      this.backButton.Name = StringTable.Get(-515975555);
      this.backButton.Size = new Size(33, 34);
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
      this.toolTip.SetToolTip(this.closeButton, StringTable.Get(-515977107));
      this.closeButton.UseVisualStyleBackColor = true;
      this.closeButton.Click += this.CloseButtonClick;
      this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(70, 98, 136);
      this.ClientSize = new Size(315, 349);
      this.Controls.Add(this.mainPanel);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Icon = (Icon)resources.GetObject(StringTable.Get(-515975175));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LevelForm";
      this.ShowInTaskbar = false;
      this.Text = StringTable.Get(-515978341);
      this.mainPanel.ResumeLayout(false);
      this.mainPanel.PerformLayout();
      this.ResumeLayout(false);
   }

   private delegate void NavigationAction();
}
