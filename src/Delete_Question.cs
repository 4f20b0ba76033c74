/*
 * A dialog that lists the stored questions and deletes the selected one from both the pool and the
 * questions file. The list items are built in pool order, so a list index is also a pool index,
 * and Delete_Click removes that same index from both.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Millionaire
{
    public class Delete_Question : Form
    {
        public Delete_Question()
        {
            InitializeComponent();
            CenterToScreen();
            questions_list.Items.AddRange(Questions.question_item.Select(item => item.question).ToArray());
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the pool is already loaded when
        /// the constructor fills the list.
        /// </summary>
        Question_Pool Questions = new Question_Pool();//база вопросов из файла

        private void Delete_Click(object sender, EventArgs e)//Удаление выбранного вопроса из базы
        {
            int index = questions_list.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            // The file is rewritten after every single deletion, before the list row is removed.
            Questions.question_item.RemoveAt(index);
            Questions.Save_Pool();
            questions_list.Items.RemoveAt(index);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.questions_list = new System.Windows.Forms.ListBox();
            this.Delete_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // questions_list
            // 
            this.questions_list.FormattingEnabled = true;
            this.questions_list.HorizontalScrollbar = true;
            this.questions_list.ItemHeight = 16;
            this.questions_list.Location = new System.Drawing.Point(12, 12);
            this.questions_list.Name = "questions_list";
            this.questions_list.Size = new System.Drawing.Size(460, 276);
            this.questions_list.TabIndex = 0;
            // 
            // Delete_Button
            // 
            this.Delete_Button.Location = new System.Drawing.Point(352, 299);
            this.Delete_Button.Name = "Delete_Button";
            this.Delete_Button.Size = new System.Drawing.Size(120, 30);
            this.Delete_Button.TabIndex = 1;
            this.Delete_Button.Text = "Удалить";
            this.Delete_Button.UseVisualStyleBackColor = true;
            this.Delete_Button.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Delete_Question
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 341);
            this.Controls.Add(this.questions_list);
            this.Controls.Add(this.Delete_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Delete_Question";
            this.Text = "Удалить вопрос";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox questions_list;
        private System.Windows.Forms.Button Delete_Button;
    }
}
