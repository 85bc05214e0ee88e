/*
 * Shows a fixed notice with two labels and a close button. It holds no state, and closing is its
 * only action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class HintForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lb_Title01;
    private System.Windows.Forms.Label lb_Title02;
    private System.Windows.Forms.Button bt_Exit;

    public HintForm()
    {
        InitializeComponent();
    }

    private void bt_Exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// components is never assigned in this form, so only the base disposal runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (null != components))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HintForm));
        this.lb_Title01 = new System.Windows.Forms.Label();
        this.lb_Title02 = new System.Windows.Forms.Label();
        this.bt_Exit = new System.Windows.Forms.Button();
        this.SuspendLayout();
        this.lb_Title01.AutoSize = true;
        this.lb_Title01.Font = new System.Drawing.Font("HY헤드라인M", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lb_Title01.Location = new System.Drawing.Point(23, 18);
        this.lb_Title01.Name = "lb_Title01";
        this.lb_Title01.Size = new System.Drawing.Size(248, 25);
        this.lb_Title01.TabIndex = 0;
        this.lb_Title01.Text = "메모장에서 단축키의 의미를\r\n저장하여 사용하세요";
        this.lb_Title02.AutoSize = true;
        this.lb_Title02.Location = new System.Drawing.Point(26, 53);
        this.lb_Title02.Name = "lb_Title02";
        this.lb_Title02.Size = new System.Drawing.Size(243, 13);
        this.lb_Title02.TabIndex = 1;
        this.lb_Title02.Text = "안내에 따라 Windows에서 제공하는 메모장을\r\n확인하실 수 있습니다.";
        this.bt_Exit.Location = new System.Drawing.Point(111, 90);
        this.bt_Exit.Name = "bt_Exit";
        this.bt_Exit.Size = new System.Drawing.Size(75, 23);
        this.bt_Exit.TabIndex = 2;
        this.bt_Exit.Text = "닫기";
        this.bt_Exit.UseVisualStyleBackColor = true;
        this.bt_Exit.Click += new System.EventHandler(this.bt_Exit_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(295, 126);
        this.Controls.Add(this.bt_Exit);
        this.Controls.Add(this.lb_Title02);
        this.Controls.Add(this.lb_Title01);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "HintForm";
        this.Text = "이스트라 서비스";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
