/*
 * A dialog that collects one question and its four answers from five text boxes. Each valid entry
 * goes into an in-memory list, and then the boxes are cleared for the next one. Check_Boxes is the
 * shared validator, which the edit dialog also calls, and it shows an error box on the first blank
 * field. Nothing here writes to the questions file, so entries only build up in game_questions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Millionaire
{
    public class Add_Question : Form
    {
        public Add_Question()
        {
            InitializeComponent();
            CenterToScreen();
        }
        /// <summary>
        /// Each entry uses the Question layout: answers[0] is the right answer and answers[1] to
        /// answers[3] are the wrong ones.
        /// </summary>
        public List<Question> game_questions = new List<Question>();//вопросы, введенные за время работы формы

        private void Add_Click(object sender, EventArgs e)//Добавление введенного вопроса в список
        {
            if (!Check_Boxes(question_box, right_box, wrong_box_1, wrong_box_2, wrong_box_3))
            {
                return;
            }
            // The right answer goes first, at index 0, followed by the three wrong answers in box
            // order.
            game_questions.Add(new Question
            {
                question = question_box.Text,
                answers = new string[] { right_box.Text, wrong_box_1.Text, wrong_box_2.Text, wrong_box_3.Text }
            });
            // The boxes are cleared only after a successful add, so a refused entry stays on
            // screen to be corrected.
            question_box.Clear();
            right_box.Clear();
            wrong_box_1.Clear();
            wrong_box_2.Clear();
            wrong_box_3.Clear();
        }

        internal static bool Check_Boxes(params TextBox[] boxes)//Проверка, что все поля заполнены
        {
            foreach (TextBox box in boxes)
            {
                // Whitespace-only text counts as empty, but the text that gets stored is not
                // trimmed. With no boxes passed, the loop is skipped and the result is true.
                if (box.Text.Trim() == "")
                {
                    // Only one message appears even when several boxes are blank, because the
                    // method returns at the first one.
                    MessageBox.Show("Заполните все поля", "Ошибка");
                    return false;
                }
            }
            return true;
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
            this.question_label = new System.Windows.Forms.Label();
            this.question_box = new System.Windows.Forms.TextBox();
            this.right_label = new System.Windows.Forms.Label();
            this.right_box = new System.Windows.Forms.TextBox();
            this.wrong_label = new System.Windows.Forms.Label();
            this.wrong_box_1 = new System.Windows.Forms.TextBox();
            this.wrong_box_2 = new System.Windows.Forms.TextBox();
            this.wrong_box_3 = new System.Windows.Forms.TextBox();
            this.Add_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // question_label
            // 
            this.question_label.AutoSize = true;
            this.question_label.Location = new System.Drawing.Point(12, 9);
            this.question_label.Name = "question_label";
            this.question_label.Text = "Вопрос";
            // 
            // question_box
            // 
            this.question_box.Location = new System.Drawing.Point(12, 29);
            this.question_box.Name = "question_box";
            this.question_box.Size = new System.Drawing.Size(460, 22);
            this.question_box.TabIndex = 0;
            // 
            // right_label
            // 
            this.right_label.AutoSize = true;
            this.right_label.Location = new System.Drawing.Point(12, 59);
            this.right_label.Name = "right_label";
            this.right_label.Text = "Правильный ответ";
            // 
            // right_box
            // 
            this.right_box.Location = new System.Drawing.Point(12, 79);
            this.right_box.Name = "right_box";
            this.right_box.Size = new System.Drawing.Size(460, 22);
            this.right_box.TabIndex = 1;
            // 
            // wrong_label
            // 
            this.wrong_label.AutoSize = true;
            this.wrong_label.Location = new System.Drawing.Point(12, 109);
            this.wrong_label.Name = "wrong_label";
            this.wrong_label.Text = "Неправильные ответы";
            // 
            // wrong_box_1
            // 
            this.wrong_box_1.Location = new System.Drawing.Point(12, 129);
            this.wrong_box_1.Name = "wrong_box_1";
            this.wrong_box_1.Size = new System.Drawing.Size(460, 22);
            this.wrong_box_1.TabIndex = 2;
            // 
            // wrong_box_2
            // 
            this.wrong_box_2.Location = new System.Drawing.Point(12, 157);
            this.wrong_box_2.Name = "wrong_box_2";
            this.wrong_box_2.Size = new System.Drawing.Size(460, 22);
            this.wrong_box_2.TabIndex = 3;
            // 
            // wrong_box_3
            // 
            this.wrong_box_3.Location = new System.Drawing.Point(12, 185);
            this.wrong_box_3.Name = "wrong_box_3";
            this.wrong_box_3.Size = new System.Drawing.Size(460, 22);
            this.wrong_box_3.TabIndex = 4;
            // 
            // Add_Button
            // 
            this.Add_Button.Location = new System.Drawing.Point(352, 219);
            this.Add_Button.Name = "Add_Button";
            this.Add_Button.Size = new System.Drawing.Size(120, 30);
            this.Add_Button.TabIndex = 5;
            this.Add_Button.Text = "Добавить";
            this.Add_Button.UseVisualStyleBackColor = true;
            this.Add_Button.Click += new System.EventHandler(this.Add_Click);
            // 
            // Add_Question
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.question_label);
            this.Controls.Add(this.question_box);
            this.Controls.Add(this.right_label);
            this.Controls.Add(this.right_box);
            this.Controls.Add(this.wrong_label);
            this.Controls.Add(this.wrong_box_1);
            this.Controls.Add(this.wrong_box_2);
            this.Controls.Add(this.wrong_box_3);
            this.Controls.Add(this.Add_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Add_Question";
            this.Text = "Добавить вопрос";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label question_label;
        private System.Windows.Forms.TextBox question_box;
        private System.Windows.Forms.Label right_label;
        private System.Windows.Forms.TextBox right_box;
        private System.Windows.Forms.Label wrong_label;
        private System.Windows.Forms.TextBox wrong_box_1;
        private System.Windows.Forms.TextBox wrong_box_2;
        private System.Windows.Forms.TextBox wrong_box_3;
        private System.Windows.Forms.Button Add_Button;
    }
}
