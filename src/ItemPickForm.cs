/*
 * Lists QueryCatalog entries under parent index 1 and lets the user jump to one. The combo box
 * both switches the catalog category and decides what a pick does. At index 0 it closes this
 * dialog and opens the card list over the parent. At index 1 it moves the parent's deck in place
 * and refreshes the parent's view. Follow-up dialogs are queued on the parent with BeginInvoke, so
 * they open after this one has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemPickForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel PN_TOP;
    private System.Windows.Forms.ListView lv_Data;
    private System.Windows.Forms.Button bt_Back;
    private System.Windows.Forms.Button bt_Exit;
    private System.Windows.Forms.Label lb_Title;
    private System.Windows.Forms.ComboBox cb_Value;
    private System.Windows.Forms.ImageList il_Appli;

    private GameForm gameForm = null;

    public ItemPickForm(GameForm gameForm)
    {
        this.gameForm = gameForm;

        InitializeComponent();

        // The attribute must be set before FillEntryNames so the list is built for this picker.
        QueryCatalog.SetParentIndex(1);
        QueryCatalog.SetCategoryIndex(0);
        QueryCatalog.FillEntryNames();

        // Resets two static PlayerController settings each time the picker opens.
        PlayerController.ReverseMode = 1;
        PlayerController.OctaveSelection = 0;

        // Moving the selection from none to 0 raises SelectedIndexChanged, which reapplies
        // category 0, refills the names and builds the list. View then rebuilds the list from the
        // same names.
        cb_Value.SelectedIndex = 0;

        View();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (null != components))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the picker layout. The list images and button images load from the form's resources,
    /// and the image list belongs to components, so Dispose releases it.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickForm));
        this.PN_TOP = new System.Windows.Forms.Panel();
        this.cb_Value = new System.Windows.Forms.ComboBox();
        this.lv_Data = new System.Windows.Forms.ListView();
        this.il_Appli = new System.Windows.Forms.ImageList(this.components);
        this.bt_Back = new System.Windows.Forms.Button();
        this.bt_Exit = new System.Windows.Forms.Button();
        this.lb_Title = new System.Windows.Forms.Label();
        this.PN_TOP.SuspendLayout();
        this.SuspendLayout();
        this.PN_TOP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(170)))), ((int)(((byte)(212)))));
        this.PN_TOP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.PN_TOP.Controls.Add(this.cb_Value);
        this.PN_TOP.Controls.Add(this.lv_Data);
        this.PN_TOP.Controls.Add(this.bt_Back);
        this.PN_TOP.Controls.Add(this.bt_Exit);
        this.PN_TOP.Controls.Add(this.lb_Title);
        this.PN_TOP.Location = new System.Drawing.Point(2, 3);
        this.PN_TOP.Name = "PN_TOP";
        this.PN_TOP.Size = new System.Drawing.Size(340, 387);
        this.PN_TOP.TabIndex = 2;
        this.cb_Value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(217)))), ((int)(((byte)(226)))));
        this.cb_Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_Value.Font = new System.Drawing.Font("HY헤드라인M", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cb_Value.FormattingEnabled = true;
        this.cb_Value.Items.AddRange(new object[] {
        "예",
        "아니오"});
        this.cb_Value.Location = new System.Drawing.Point(5, 53);
        this.cb_Value.Name = "cb_Value";
        this.cb_Value.Size = new System.Drawing.Size(128, 21);
        this.cb_Value.TabIndex = 70;
        this.cb_Value.SelectedIndexChanged += new System.EventHandler(this.cb_Value_SelectedIndexChanged);
        this.lv_Data.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
        this.lv_Data.FullRowSelect = true;
        this.lv_Data.Location = new System.Drawing.Point(5, 75);
        this.lv_Data.MultiSelect = false;
        this.lv_Data.Name = "lv_Data";
        this.lv_Data.Size = new System.Drawing.Size(325, 301);
        this.lv_Data.SmallImageList = this.il_Appli;
        this.lv_Data.TabIndex = 68;
        this.lv_Data.UseCompatibleStateImageBehavior = false;
        this.lv_Data.View = System.Windows.Forms.View.List;
        this.lv_Data.DoubleClick += new System.EventHandler(this.lv_Data_DoubleClick);
        this.il_Appli.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Appli.ImageStream")));
        this.il_Appli.TransparentColor = System.Drawing.Color.Transparent;
        this.il_Appli.Images.SetKeyName(0, "FacePC34.bmp");
        this.bt_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.bt_Back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.bt_Back.Image = ((System.Drawing.Image)(resources.GetObject("bt_Back.Image")));
        this.bt_Back.Location = new System.Drawing.Point(5, 5);
        this.bt_Back.Name = "bt_Back";
        this.bt_Back.Size = new System.Drawing.Size(33, 34);
        this.bt_Back.TabIndex = 67;
        this.bt_Back.UseVisualStyleBackColor = true;
        this.bt_Back.Click += new System.EventHandler(this.bt_Back_Click);
        this.bt_Exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_Exit.BackgroundImage")));
        this.bt_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.bt_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.bt_Exit.ForeColor = System.Drawing.SystemColors.Desktop;
        this.bt_Exit.Location = new System.Drawing.Point(309, 4);
        this.bt_Exit.Name = "bt_Exit";
        this.bt_Exit.Size = new System.Drawing.Size(22, 21);
        this.bt_Exit.TabIndex = 66;
        this.bt_Exit.UseVisualStyleBackColor = true;
        this.bt_Exit.Click += new System.EventHandler(this.bt_Exit_Click);
        this.lb_Title.AutoSize = true;
        this.lb_Title.Font = new System.Drawing.Font("HY헤드라인M", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lb_Title.Location = new System.Drawing.Point(71, 11);
        this.lb_Title.Name = "lb_Title";
        this.lb_Title.Size = new System.Drawing.Size(194, 19);
        this.lb_Title.TabIndex = 65;
        this.lb_Title.Text = "이동하고 싶은 항목을 선택";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(85)))), ((int)(((byte)(122)))));
        this.ClientSize = new System.Drawing.Size(345, 393);
        this.Controls.Add(this.PN_TOP);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ItemPickForm";
        this.ShowInTaskbar = false;
        this.Text = "이동하고 싶은 항목을 선택";
        this.PN_TOP.ResumeLayout(false);
        this.PN_TOP.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Each entry is shown with a fixed prefix and image 0. The first row is preselected so Enter
    /// works at once. An empty catalog leaves nothing selected, so SearchMode does nothing.
    /// </summary>
    private void View()
    {
        lv_Data.Items.Clear();

        for (int i = 0; i < QueryCatalog.EntryNames.Count; i++)
        {
            lv_Data.Items.Add("색인 " + QueryCatalog.EntryNames[i], 0);
        }

        if (lv_Data.Items.Count > 0)
        {
            lv_Data.Items[0].Selected = true;
        }

        lv_Data.Select();
    }

    private void lv_Data_DoubleClick(object sender, EventArgs e)
    {
        SearchMode();
    }

    private void SearchMode()
    {
        if (lv_Data.SelectedIndices.Count > 0)
        {
            // Index 0 closes the form and opens the card list through the parent, and index 1 jumps
            // in place. Other values do nothing.
            if (cb_Value.SelectedIndex == 0)
            {
                this.Close();
                // Deferring through the parent lets this modal dialog close before the card list is
                // shown over the same owner.
                gameForm.BeginInvoke(new DeferredAction(SearchModeAll));
            }
            else if (cb_Value.SelectedIndex == 1)
            {
                SearchModeSingle();
            }
        }
    }

    private void SearchModeAll()
    {
        // Runs from the parent's message queue after this dialog has closed, using the row that
        // was selected when it closed. The deck index is set before the card list is built from
        // the deck.
        gameForm.deck.SetCurrentIndex(lv_Data.SelectedItems[0].Index);
        CardListForm f = new CardListForm(gameForm.deck, gameForm);
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        f.ShowDialog(gameForm);
        f.Dispose();
    }

    private void SearchModeSingle()
    {
        int i = lv_Data.SelectedIndices[0];
        // The deck index is set before Close and ResetView, so the parent's view is reset against
        // the new index.
        if (i >= 0 && i < lv_Data.Items.Count)
        {
            gameForm.deck.SetCurrentIndex(lv_Data.SelectedItems[0].Index);
            this.Close();
            gameForm.ResetView();
        }
    }

    private void bt_Exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void bt_Back_Click(object sender, EventArgs e)
    {
        Close();
        gameForm.BeginInvoke(new DeferredAction(ListMode));
    }

    private void ListMode()
    {
        CatalogMenuForm f = new CatalogMenuForm(gameForm);
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        f.ShowDialog(gameForm);
        f.Dispose();
    }

    private void cb_Value_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The list offers only indices 0 and 1. Each maps to the catalog category of the same
        // number and rebuilds the list, while the parent index set in the constructor stays in
        // place.
        switch (cb_Value.SelectedIndex)
        {
            case 0:
                {
                    QueryCatalog.SetCategoryIndex(0);
                    QueryCatalog.FillEntryNames();
                    View();
                }
                break;
            case 1:
                {
                    QueryCatalog.SetCategoryIndex(1);
                    QueryCatalog.FillEntryNames();
                    View();
                }
                break;
        }
    }

    private void ee_DoubleClick(object sender, EventArgs e)
    {
        SearchMode();
    }

    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
        bool b = false;

        if (keyData == Keys.Return)
        {
            SearchMode();
            b = true;
        }

        return b;
    }

    /// <summary>
    /// A parameterless delegate that lets private methods be passed to BeginInvoke.
    /// </summary>
    private delegate void DeferredAction();
}
