/*
 * Lists QueryCatalog entries under parent index 2 and lets the user pick one. cb_Value sets the
 * catalog variant and cb_Condition sets the category; a change to either refills the names and
 * rebuilds the list. cb_Condition also decides what a pick does. At 0 the dialog closes and the
 * card list opens over the parent. At 1 the parent's deck moves to the row in place, with auto
 * play taken from cb_Click, which is shown only in that mode. The back button reopens
 * CatalogMenuForm after this dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemSelectForm : System.Windows.Forms.Form
{
    private GameForm gameForm = null;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel PN_TOP;
    private System.Windows.Forms.ComboBox cb_Value;
    private System.Windows.Forms.ListView lv_Data;
    private System.Windows.Forms.Button bt_Back;
    private System.Windows.Forms.Button bt_Exit;
    private System.Windows.Forms.Label lb_Title;
    /// <summary>
    /// Visible only while cb_Condition is at 1, the only mode whose pick reads it.
    /// </summary>
    private System.Windows.Forms.CheckBox cb_Click;
    private System.Windows.Forms.ImageList il_Appli;
    private System.Windows.Forms.ComboBox cb_Condition;

    public ItemSelectForm(GameForm gameForm)
    {
        this.gameForm = gameForm;

        InitializeComponent();

        // The catalog settings must be in place before FillEntryNames, because the list built by
        // View reads EntryNames.
        QueryCatalog.SetParentIndex(2);
        QueryCatalog.SetCategoryIndex(0);
        QueryCatalog.FillEntryNames();

        // Resets the same two static PlayerController settings that the other picker resets when
        // it opens.
        PlayerController.ReverseMode = 1;
        PlayerController.OctaveSelection = 0;

        // Order matters here. Setting cb_Value first runs its handler while cb_Condition is still
        // at -1, so only variant 0 is applied before a refill. Setting cb_Condition next applies
        // category 0, hides cb_Click and refills again. View then rebuilds the list a third time
        // from the same names.
        cb_Value.SelectedIndex = 0;
        cb_Condition.SelectedIndex = 0;

        View();
    }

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

    private void bt_Back_Click(object sender, EventArgs e)
    {
        // Closing first and queuing the menu on the parent lets this dialog's modal loop end
        // before CatalogMenuForm opens its own.
        Close();
        gameForm.BeginInvoke(new ShowEditDialogAction(ListMode));
    }

    private void ListMode()
    {
        CatalogMenuForm f = new CatalogMenuForm(gameForm);
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        f.ShowDialog(gameForm);
        f.Dispose();
    }

    private void bt_Exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void bt_Search_Click(object sender, EventArgs e)
    {
        SearchMode();
    }

    private void SearchMode()
    {
        if (lv_Data.SelectedIndices.Count > 0)
        {
            // Only condition 0 or 1 triggers an action. With no condition selected, a pick does
            // nothing.
            if (cb_Condition.SelectedIndex == 0)
            {
                this.Close();
                // Queued on the parent so this modal dialog's loop ends before the card list opens
                // its own.
                gameForm.BeginInvoke(new ShowEditDialogAction(SearchModeAll));
            }
            else if (cb_Condition.SelectedIndex == 1)
            {
                SearchModeSingle();
            }
        }
    }

    private void SearchModeSingle()
    {
        int i = lv_Data.SelectedIndices[0];
        if (i >= 0 && i < lv_Data.Items.Count)
        {
            gameForm.deck.SetCurrentIndex(lv_Data.SelectedItems[0].Index);
            // Auto play is set from the checkbox only in this in-place mode. The card-list path
            // never reads it.
            gameForm.deck.SetAutoPlay(cb_Click.Checked);
            this.Close();
            gameForm.ResetView();
        }
    }

    private void SearchModeAll()
    {
        gameForm.deck.SetCurrentIndex(lv_Data.SelectedItems[0].Index);
        CardListForm f = new CardListForm(gameForm.deck, gameForm);
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        f.ShowDialog(gameForm);
        f.Dispose();
    }

    private void cb_Value_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both combo selections are reapplied before the refill, so the category stays in step
        // with cb_Condition even when only the variant changed.
        switch (cb_Value.SelectedIndex)
        {
            case 0:
                {
                    QueryCatalog.SetVariantIndex(0);
                }
                break;
            case 1:
                {
                    QueryCatalog.SetVariantIndex(1);
                }
                break;
        }

        switch (cb_Condition.SelectedIndex)
        {
            case 0:
                {
                    QueryCatalog.SetCategoryIndex(0);
                }
                break;
            case 1:
                {
                    QueryCatalog.SetCategoryIndex(1);
                }
                break;
        }

        QueryCatalog.FillEntryNames();
        View();
    }

    private void cb_Condition_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (cb_Condition.SelectedIndex)
        {
            case 0:
                {
                    QueryCatalog.SetCategoryIndex(0);
                    // The checkbox is hidden in card-list mode because that path ignores it.
                    cb_Click.Visible = false;
                }
                break;
            case 1:
                {
                    QueryCatalog.SetCategoryIndex(1);
                    cb_Click.Visible = true;
                }
                break;
        }

        QueryCatalog.FillEntryNames();
        View();
    }

    private void lv_Data_DoubleClick(object sender, EventArgs e)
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

    protected override void Dispose(bool disposing)
    {
        if (disposing && (null != components))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the selector layout. Both combo boxes are drop-down lists with two fixed items, so
    /// their index is only ever -1, 0 or 1. Images load from the form's resources, and the image
    /// list belongs to components, so Dispose releases it.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSelectForm));
        this.PN_TOP = new System.Windows.Forms.Panel();
        this.cb_Condition = new System.Windows.Forms.ComboBox();
        this.cb_Click = new System.Windows.Forms.CheckBox();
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
        this.PN_TOP.Controls.Add(this.cb_Condition);
        this.PN_TOP.Controls.Add(this.cb_Click);
        this.PN_TOP.Controls.Add(this.cb_Value);
        this.PN_TOP.Controls.Add(this.lv_Data);
        this.PN_TOP.Controls.Add(this.bt_Back);
        this.PN_TOP.Controls.Add(this.bt_Exit);
        this.PN_TOP.Controls.Add(this.lb_Title);
        this.PN_TOP.Location = new System.Drawing.Point(3, 3);
        this.PN_TOP.Name = "PN_TOP";
        this.PN_TOP.Size = new System.Drawing.Size(397, 388);
        this.PN_TOP.TabIndex = 3;
        this.cb_Condition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(217)))), ((int)(((byte)(226)))));
        this.cb_Condition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_Condition.Font = new System.Drawing.Font("HY헤드라인M", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cb_Condition.FormattingEnabled = true;
        this.cb_Condition.Items.AddRange(new object[] {
        "예",
        "아니오"});
        this.cb_Condition.Location = new System.Drawing.Point(132, 53);
        this.cb_Condition.Name = "cb_Condition";
        this.cb_Condition.Size = new System.Drawing.Size(125, 21);
        this.cb_Condition.TabIndex = 71;
        this.cb_Condition.SelectedIndexChanged += new System.EventHandler(this.cb_Condition_SelectedIndexChanged);
        this.cb_Click.AutoSize = true;
        this.cb_Click.Font = new System.Drawing.Font("HY헤드라인M", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cb_Click.Location = new System.Drawing.Point(278, 56);
        this.cb_Click.Name = "cb_Click";
        this.cb_Click.Size = new System.Drawing.Size(112, 19);
        this.cb_Click.TabIndex = 72;
        this.cb_Click.Text = "Wi-Fi 사용";
        this.cb_Click.UseVisualStyleBackColor = true;
        this.cb_Click.Visible = false;
        this.cb_Value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(217)))), ((int)(((byte)(226)))));
        this.cb_Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_Value.Font = new System.Drawing.Font("HY헤드라인M", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cb_Value.FormattingEnabled = true;
        this.cb_Value.Items.AddRange(new object[] {
        "홈 네트워크",
        "전체 네트워크"});
        this.cb_Value.Location = new System.Drawing.Point(5, 53);
        this.cb_Value.Name = "cb_Value";
        this.cb_Value.Size = new System.Drawing.Size(124, 21);
        this.cb_Value.TabIndex = 70;
        this.cb_Value.SelectedIndexChanged += new System.EventHandler(this.cb_Value_SelectedIndexChanged);
        this.lv_Data.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
        this.lv_Data.FullRowSelect = true;
        this.lv_Data.Location = new System.Drawing.Point(5, 75);
        this.lv_Data.MultiSelect = false;
        this.lv_Data.Name = "lv_Data";
        this.lv_Data.Size = new System.Drawing.Size(381, 300);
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
        this.bt_Exit.Location = new System.Drawing.Point(365, 5);
        this.bt_Exit.Name = "bt_Exit";
        this.bt_Exit.Size = new System.Drawing.Size(22, 21);
        this.bt_Exit.TabIndex = 66;
        this.bt_Exit.UseVisualStyleBackColor = true;
        this.bt_Exit.Click += new System.EventHandler(this.bt_Exit_Click);
        this.lb_Title.AutoSize = true;
        this.lb_Title.Font = new System.Drawing.Font("HY헤드라인M", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lb_Title.Location = new System.Drawing.Point(110, 11);
        this.lb_Title.Name = "lb_Title";
        this.lb_Title.Size = new System.Drawing.Size(173, 19);
        this.lb_Title.TabIndex = 65;
        this.lb_Title.Text = "학습중인 데이터 리스트";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(85)))), ((int)(((byte)(122)))));
        this.ClientSize = new System.Drawing.Size(403, 394);
        this.Controls.Add(this.PN_TOP);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ItemSelectForm";
        this.ShowInTaskbar = false;
        this.Text = "학습중인 데이터 리스트";
        this.PN_TOP.ResumeLayout(false);
        this.PN_TOP.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// A parameterless delegate for passing private methods to the parent's BeginInvoke.
    /// </summary>
    private delegate void ShowEditDialogAction();
}
