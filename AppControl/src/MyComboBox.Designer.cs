namespace AppControl
{
    partial class MyComboBox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt = new AppControl.MyBaseTextBox();
            this.SuspendLayout();
            // 
            // txt
            // 
            this.txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt.BackColor = System.Drawing.SystemColors.Window;
            this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Varchar;
            this.txt.Location = new System.Drawing.Point(16, 3);
            this.txt.Margin = new System.Windows.Forms.Padding(0);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(89, 14);
            this.txt.TabIndex = 1;
            this.txt.WaterColor = System.Drawing.Color.DarkGray;
            this.txt.WaterText = "";
            // 
            // MyComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt);
            this.Name = "MyComboBox";
            this.Size = new System.Drawing.Size(121, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        MyBaseTextBox txt;
    }
}
