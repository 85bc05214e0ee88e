/*
 * Shows the cards of the controller's current page as a one-column list in a borderless dialog,
 * and lets the user pick one by double-click, Enter or the right-click menu item. The constructor
 * builds each row's text from the card's name, shortcut key and target row, then preselects the
 * page's current index. Every pick path goes through SearchMode, which moves the controller's
 * cursor to the chosen row and closes with DialogResult.OK. The exit button closes without
 * touching the cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class CardListForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Supplies the current page to the constructor and receives the chosen row in SearchMode.
    /// </summary>
    private PlayerController controller;
    private GameForm gameForm;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ListView lv_Data;
    private System.Windows.Forms.ColumnHeader colum00;
    private System.Windows.Forms.Label lb_Title;
    private System.Windows.Forms.Button bt_Exit;
    private System.Windows.Forms.Panel pn_Con;
    private System.Windows.Forms.ImageList il_Appli;
    private System.Windows.Forms.ContextMenuStrip cm_Add;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Del;

    public CardListForm(PlayerController controller, GameForm gameForm)
    {
        this.controller = controller;
        this.gameForm = gameForm;

        InitializeComponent();

        Player page = controller.GetCurrentPage();

        // A key starting with "※" gets a fixed prefix in place of the key, any other non-empty key
        // is shown in brackets, and a non-empty target row is appended. For example, a card named
        // Jump with key F3 and target row 2 becomes "[단축명령 F3] Jump (2행 대상)". Rows are added in
        // hand order, so row i stands for card i.
        for (int i = 0; i < page.GetHandCount(); i++)
        {
            string s = page.GetCard(i).GetName();

            if (page.GetCard(i).ShortcutKey.Length > 0)
            {
                if (page.GetCard(i).ShortcutKey.Substring(0, 1).Equals("※"))
                    s = "[학습간편실행] " + s;
                else
                    s = "[단축명령 " + page.GetCard(i).ShortcutKey + "] " + s;
            }

            if (page.GetCard(i).TargetRow.Length > 0)
                s += " (" + page.GetCard(i).TargetRow + "행 대상)";

            ListViewItem item = new ListViewItem(s, 0);
            lv_Data.Items.Add(item);
        }

        if (lv_Data.Items.Count > 0)
        {
            // If the page's current index is not a valid row, the indexer throws and the catch
            // selects the first row instead.
            try
            {
                lv_Data.Focus();
                lv_Data.Items[page.GetCurrentIndex()].Selected = true;
                lv_Data.Items[page.GetCurrentIndex()].Focused = true;
                lv_Data.Items[page.GetCurrentIndex()].EnsureVisible();
                lv_Data.Focus();
            }
            catch
            {
                lv_Data.Items[0].Selected = true;
            }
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
            int i = lv_Data.SelectedIndices[0];

            if (i >= 0 && i < lv_Data.Items.Count)
            {
                DialogResult = DialogResult.OK;

                // The row index can serve as the cursor because the constructor adds exactly one
                // row per card, in order.
                controller.SetCurrentCursor(i);

                Close();
            }
        }            
    }

    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
        bool b = false;

        // Enter picks the selected row. For any other key the method returns false.
        if (keyData == Keys.Return)
        {
            SearchMode();
            b = true;
        }

        return b;
    }

    private void bt_Exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void tsmi_Del_Click(object sender, EventArgs e)
    {
        SearchMode();
    }

    private void lv_Data_MouseDown(object sender, MouseEventArgs e)
    {
        Point p = new Point(e.X,e.Y);
        if (e.Button == MouseButtons.Right)
        {
            // The menu opens only when the right click lands on a row, and it opens at the click
            // point.
            ListViewItem i = lv_Data.GetItemAt(p.X, p.Y);
            if (i != null)
                cm_Add.Show(lv_Data, p);
        }
    }

    private void pn_Con_Paint(object sender, PaintEventArgs e)
    {
        // The gradient runs at 90 degrees, from light green at the top to dark green at the
        // bottom. The brush is disposed after each paint.
        Brush b = new LinearGradientBrush(new Rectangle(pn_Con.Width / 2, 0, pn_Con.Width, pn_Con.Height), Color.LightGreen, Color.DarkGreen, 90f);
        e.Graphics.FillRectangle(b, new Rectangle(0, 0, pn_Con.Width, pn_Con.Height));
        b.Dispose();
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the image list and the context menu, so both are released here.
        if (disposing && (null != components))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardListForm));
        this.lv_Data = new System.Windows.Forms.ListView();
        this.colum00 = new System.Windows.Forms.ColumnHeader();
        this.il_Appli = new System.Windows.Forms.ImageList(this.components);
        this.lb_Title = new System.Windows.Forms.Label();
        this.bt_Exit = new System.Windows.Forms.Button();
        this.pn_Con = new System.Windows.Forms.Panel();
        this.cm_Add = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.tsmi_Del = new System.Windows.Forms.ToolStripMenuItem();
        this.pn_Con.SuspendLayout();
        this.cm_Add.SuspendLayout();
        this.SuspendLayout();
        this.lv_Data.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(231)))), ((int)(((byte)(225)))));
        this.lv_Data.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.colum00});
        this.lv_Data.FullRowSelect = true;
        this.lv_Data.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.lv_Data.Location = new System.Drawing.Point(7, 34);
        this.lv_Data.MultiSelect = false;
        this.lv_Data.Name = "lv_Data";
        this.lv_Data.Size = new System.Drawing.Size(426, 292);
        this.lv_Data.SmallImageList = this.il_Appli;
        this.lv_Data.TabIndex = 78;
        this.lv_Data.UseCompatibleStateImageBehavior = false;
        this.lv_Data.View = System.Windows.Forms.View.Details;
        this.lv_Data.DoubleClick += new System.EventHandler(this.lv_Data_DoubleClick);
        this.lv_Data.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv_Data_MouseDown);
        this.colum00.Text = "";
        this.colum00.Width = 320;
        this.il_Appli.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Appli.ImageStream")));
        this.il_Appli.TransparentColor = System.Drawing.Color.Transparent;
        this.il_Appli.Images.SetKeyName(0, "FacePC34.bmp");
        this.lb_Title.AutoSize = true;
        this.lb_Title.BackColor = System.Drawing.Color.Transparent;
        this.lb_Title.Font = new System.Drawing.Font("HY헤드라인M", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lb_Title.ForeColor = System.Drawing.Color.Black;
        this.lb_Title.Location = new System.Drawing.Point(160, 7);
        this.lb_Title.Name = "lb_Title";
        this.lb_Title.Size = new System.Drawing.Size(120, 22);
        this.lb_Title.TabIndex = 77;
        this.lb_Title.Text = "단축 명령 목록";
        this.bt_Exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt_Exit.BackgroundImage")));
        this.bt_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.bt_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.bt_Exit.ForeColor = System.Drawing.SystemColors.Desktop;
        this.bt_Exit.Location = new System.Drawing.Point(416, 2);
        this.bt_Exit.Name = "bt_Exit";
        this.bt_Exit.Size = new System.Drawing.Size(22, 21);
        this.bt_Exit.TabIndex = 79;
        this.bt_Exit.UseVisualStyleBackColor = true;
        this.bt_Exit.Click += new System.EventHandler(this.bt_Exit_Click);
        this.pn_Con.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(170)))), ((int)(((byte)(220)))));
        this.pn_Con.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pn_Con.Controls.Add(this.bt_Exit);
        this.pn_Con.Controls.Add(this.lv_Data);
        this.pn_Con.Controls.Add(this.lb_Title);
        this.pn_Con.Location = new System.Drawing.Point(3, 3);
        this.pn_Con.Name = "pn_Con";
        this.pn_Con.Size = new System.Drawing.Size(444, 342);
        this.pn_Con.TabIndex = 80;
        this.pn_Con.Paint += new System.Windows.Forms.PaintEventHandler(this.pn_Con_Paint);
        this.cm_Add.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsmi_Del});
        this.cm_Add.Name = "contextMenuStrip1";
        this.cm_Add.Size = new System.Drawing.Size(106, 26);
        this.tsmi_Del.Name = "tsmi_Add";
        this.tsmi_Del.Size = new System.Drawing.Size(105, 22);
        this.tsmi_Del.Text = "실행하기";
        this.tsmi_Del.Click += new System.EventHandler(this.tsmi_Del_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.ClientSize = new System.Drawing.Size(450, 348);
        this.Controls.Add(this.pn_Con);
        this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(41)))), ((int)(((byte)(66)))));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CardListForm";
        this.ShowInTaskbar = false;
        this.Text = "단축 명령 목록";
        this.pn_Con.ResumeLayout(false);
        this.pn_Con.PerformLayout();
        this.cm_Add.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
