/*
 * A dialog that lists the stored questions, copies the selected one into five boxes and writes
 * edits back to the pool and the file. Picking a list item fills the boxes from the pool entry at
 * the same index. Saving validates the boxes with Add_Question.Check_Boxes, replaces the question
 * and its answers array, and rewrites the file. It then updates the list text, which keeps list
 * rows and pool indices aligned.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Millionaire
{
    public class Edit_Question : Form
    {
        public Edit_Question()
        {
            InitializeComponent();
            CenterToScreen();
            questions_list.Items.AddRange(Questions.question_item.Select(item => item.question).ToArray());
        }
        Question_Pool Questions = new Question_Pool();//база вопросов из файла

        private void questions_list_SelectedIndexChanged(object sender, EventArgs e)//Вывод выбранного вопроса в поля
        {
            // SelectedIndex is -1 when nothing is selected, and using it as a pool index would
            // throw.
            if (questions_list.SelectedIndex < 0)
            {
                return;
            }
            Question item = Questions.question_item[questions_list.SelectedIndex];
            question_box.Text = item.question;
            // The entry needs at least four answers, or indexing throws; index 0 fills the
            // right-answer box.
            right_box.Text = item.answers[0];
            wrong_box_1.Text = item.answers[1];
            wrong_box_2.Text = item.answers[2];
            wrong_box_3.Text = item.answers[3];
        }

        private void Save_Click(object sender, EventArgs e)//Запись измененного вопроса в базу
        {
            int index = questions_list.SelectedIndex;
            if (index < 0 || !Add_Question.Check_Boxes(question_box, right_box, wrong_box_1, wrong_box_2, wrong_box_3))
            {
                return;
            }
            Question item = Questions.question_item[index];
            item.question = question_box.Text;
            // A new array replaces the old one, with the right answer again at index 0.
            item.answers = new string[] { right_box.Text, wrong_box_1.Text, wrong_box_2.Text, wrong_box_3.Text };
            Questions.Save_Pool();
            // Replacing the row text keeps the list in step with the edited question without
            // reloading the pool.
            questions_list.Items[index] = item.question;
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
            this.question_label = new System.Windows.Forms.Label();
            this.question_box = new System.Windows.Forms.TextBox();
            this.answers_label = new System.Windows.Forms.Label();
            this.right_box = new System.Windows.Forms.TextBox();
            this.wrong_box_1 = new System.Windows.Forms.TextBox();
            this.wrong_box_2 = new System.Windows.Forms.TextBox();
            this.wrong_box_3 = new System.Windows.Forms.TextBox();
            this.Save_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // questions_list
            // 
            this.questions_list.FormattingEnabled = true;
            this.questions_list.HorizontalScrollbar = true;
            this.questions_list.ItemHeight = 16;
            this.questions_list.Location = new System.Drawing.Point(12, 12);
            this.questions_list.Name = "questions_list";
            this.questions_list.Size = new System.Drawing.Size(460, 180);
            this.questions_list.TabIndex = 0;
            this.questions_list.SelectedIndexChanged += new System.EventHandler(this.questions_list_SelectedIndexChanged);
            // 
            // question_label
            // 
            this.question_label.AutoSize = true;
            this.question_label.Location = new System.Drawing.Point(12, 200);
            this.question_label.Name = "question_label";
            this.question_label.Text = "Вопрос";
            // 
            // question_box
            // 
            this.question_box.Location = new System.Drawing.Point(12, 220);
            this.question_box.Name = "question_box";
            this.question_box.Size = new System.Drawing.Size(460, 22);
            this.question_box.TabIndex = 1;
            // 
            // answers_label
            // 
            this.answers_label.AutoSize = true;
            this.answers_label.Location = new System.Drawing.Point(12, 250);
            this.answers_label.Name = "answers_label";
            this.answers_label.Text = "Ответы (первый - правильный)";
            // 
            // right_box
            // 
            this.right_box.Location = new System.Drawing.Point(12, 270);
            this.right_box.Name = "right_box";
            this.right_box.Size = new System.Drawing.Size(460, 22);
            this.right_box.TabIndex = 2;
            // 
            // wrong_box_1
            // 
            this.wrong_box_1.Location = new System.Drawing.Point(12, 298);
            this.wrong_box_1.Name = "wrong_box_1";
            this.wrong_box_1.Size = new System.Drawing.Size(460, 22);
            this.wrong_box_1.TabIndex = 3;
            // 
            // wrong_box_2
            // 
            this.wrong_box_2.Location = new System.Drawing.Point(12, 326);
            this.wrong_box_2.Name = "wrong_box_2";
            this.wrong_box_2.Size = new System.Drawing.Size(460, 22);
            this.wrong_box_2.TabIndex = 4;
            // 
            // wrong_box_3
            // 
            this.wrong_box_3.Location = new System.Drawing.Point(12, 354);
            this.wrong_box_3.Name = "wrong_box_3";
            this.wrong_box_3.Size = new System.Drawing.Size(460, 22);
            this.wrong_box_3.TabIndex = 5;
            // 
            // Save_Button
            // 
            this.Save_Button.Location = new System.Drawing.Point(352, 388);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Size = new System.Drawing.Size(120, 30);
            this.Save_Button.TabIndex = 6;
            this.Save_Button.Text = "Сохранить";
            this.Save_Button.UseVisualStyleBackColor = true;
            this.Save_Button.Click += new System.EventHandler(this.Save_Click);
            // 
            // Edit_Question
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 430);
            this.Controls.Add(this.questions_list);
            this.Controls.Add(this.question_label);
            this.Controls.Add(this.question_box);
            this.Controls.Add(this.answers_label);
            this.Controls.Add(this.right_box);
            this.Controls.Add(this.wrong_box_1);
            this.Controls.Add(this.wrong_box_2);
            this.Controls.Add(this.wrong_box_3);
            this.Controls.Add(this.Save_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Edit_Question";
            this.Text = "Редактировать вопрос";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox questions_list;
        private System.Windows.Forms.Label question_label;
        private System.Windows.Forms.TextBox question_box;
        private System.Windows.Forms.Label answers_label;
        private System.Windows.Forms.TextBox right_box;
        private System.Windows.Forms.TextBox wrong_box_1;
        private System.Windows.Forms.TextBox wrong_box_2;
        private System.Windows.Forms.TextBox wrong_box_3;
        private System.Windows.Forms.Button Save_Button;
    }
}
