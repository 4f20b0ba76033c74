/*
 * Runs a fifteen-question quiz in one window, with a prize ladder, three one-time hints (remove
 * two answers, call a friend, audience vote) and an option to leave with the money won. Start_Game
 * loads a Question_Pool and requires at least 15 questions. It then records each question's first
 * answer as the right one, draws 15 distinct question indices and a shuffled answer order, and
 * shows the first question through Change_questions. Answer clicks and the hints all find the
 * right button by comparing button texts with right_answers. The fields mass, i, mass_for_answers,
 * change_index and Fifty_Fifty_mode carry the game between event handlers, and the Next button
 * redraws whatever they point at.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Millionaire
{
    /// <summary>
    /// The form holds all game state and handles every menu, button and picture click. It is laid
    /// out by InitializeComponent.
    /// </summary>
    public class Millionaire : Form
    {
        /// <summary>
        /// CenterToScreen runs after InitializeComponent so that it centres the window at the size
        /// set there.
        /// </summary>
        public Millionaire()
        {
            InitializeComponent();
            CenterToScreen();
        }
        /// <summary>
        /// Holds 15 distinct indices into Questions.question_item, filled once at game start; i
        /// selects the one on screen.
        /// </summary>
        List<int> mass = new List<int>();//список рандомных вопросов котоые выпали в данной игре
        /// <summary>
        /// A permutation of 0..3 where entry k gives the answers index shown on button k+1. Because
        /// the right answer sits at answers[0], the button showing it is the one whose entry is 0;
        /// for example, [2,0,3,1] puts the right answer on answer_2.
        /// </summary>
        List<int> mass_for_answers=new List<int>();//список для рандомных ответов на вопросы
        /// <summary>
        /// Also used directly as the progress_bar item index. Item 15 is "1 - 100" and item 1 is
        /// "15 - 1000000", so each right answer moves the highlight one row up.
        /// </summary>
        int change_index = 15;//вспомогательная перемення для подсчета очков(вопросов), стартовый вопрос за 100 рублей
        bool Fifty_Fifty_mode = false;//режим для того чтобы отловить изменения для подсказки 50 на 50
        //Ниже описаны обьекты класса Question_Pool который отвечает за хранения вопросов, фото для вопросов не будет
        Question_Pool Questions;/*обьект в котором хранится база с вопросами, 
                                                                    которые пользователь загружает используя
                                                                    форму Add_Question реализорванную нами*/
        List<string> right_answers;
        /// <summary>
        /// Position in mass of the current question; it starts at 0 and grows by one per right
        /// answer, reaching 15 after the last one.
        /// </summary>
        private int i;

        /// <summary>
        /// Redraws the question, the four answers and the ladder highlight from i, mass and
        /// mass_for_answers, so those must be filled before the first call.
        /// </summary>
        private void Change_questions()//функция, которая изменяет вопросы для пользователя
        {
            Hide_Galkin_Face();//скрытие фейса Галкина
            progress_bar.SelectedIndex = change_index;// Обновление шкалы вопросов на форме для пользователя
            // An index error, for example a question with fewer than four answers, is only written
            // to the console. In that case the controls keep whatever text they were already
            // showing.
            try
            {   // Установка текста вопроса и ответов из массива на форму
                question_window.Text = (Questions.question_item[mass[i]].question);
                answer_1.Text = Questions.question_item[mass[i]].answers[mass_for_answers[0]];
                answer_2.Text = Questions.question_item[mass[i]].answers[mass_for_answers[1]];
                answer_3.Text = Questions.question_item[mass[i]].answers[mass_for_answers[2]];
                answer_4.Text = Questions.question_item[mass[i]].answers[mass_for_answers[3]];
            }
            catch(Exception e)
            {   //В случае отлова исключения выводим в консоль сообщение исключения
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Shared Click handler of all four answer buttons; the clicked button is told apart only
        /// by its text.
        /// </summary>
        private void unswer_Click(object sender, EventArgs e)
        {//Функция обратного вызова при нажатии на кнопку выбора ответа
            // Any hint output still on screen is hidden first, so a hint shows only until the next
            // answer click.
            if(Friend_pictureBox.Visible||Friend_help_label.Visible)//Скрытие окна полученного ответа(звонок другу)
            {
                Friend_pictureBox.Visible = false;
                Friend_help_label.Visible = false;
            }
            if(List_Box_with_help.Visible)//Скрытие окна полученного ответа(зал подсказывает)
            {
                List_Box_with_help.Visible = false;
            }
            if(Fifty_Fifty_mode)//После срабатывания функциональности для 50 на 50 отражаем обратно кнопки(файл выключается)
            {
                if(!(answer_2.Visible)||!(answer_3.Visible)||!(answer_1.Visible)||!(answer_4.Visible))
                {
                    answer_1.Visible = answer_2.Visible = answer_3.Visible = answer_4.Visible = true;
                }
                Fifty_Fifty_mode = false;
            }
            //задаем обьект для кнопки
            Button current_button = (Button)sender;
            // Get_Right_Answer returns the same string only when the text equals the first answer
            // of some loaded question, so equality here means the text is found in right_answers.
            if (current_button.Text == Get_Right_Answer(current_button.Text))//если выпал вопрос с правильным ответом
            {
                change_index -= 1;//на одно смещеие даль
                //Временно отображаем фейс Галкина
                Get_Galkin_Face();
               /*
                Счетчик i  это вспомогательный счетчик. В какой-то мере просто индекс,
                это нужно в дальнейшем для рандома вопросов. Дуля в шкале(для кол-ва денег)это эти дуля(" ")  1 элемент progress_bar.item[]
                */
                i++;
                // The answer buttons stay off until Next_Question turns them on again. The
                // progress_bar highlight also moves only then, because Change_questions is what
                // sets it.
                Switch_of_Buttons();//до следующего вопроса ответ не засчитывается повторно
                //Очищаем массив, в котором хранится рандомные варианты ответов
                //это сделано для того, чтобы в следующий раз рандом для ответов был соотвесвующим.
                mass_for_answers.Clear();
                // The answer order is cleared and drawn again only on a right answer, so after a
                // wrong one Next shows the same question in the same order.
                Make_Random_Answers(rand.Next(0, 4));//рандомим выпадение нового варианта ответов
            }
            // change_index reaches 0 only with the 15th right answer, so a wrong answer on the
            // 15th question does not win.
            if (change_index == 0)
            {
                // Item 1 is the top prize row, "15 - 1000000".
                progress_bar.SelectedIndex = 1;
                Switch_of_Buttons();//Отключение кнопок ответов
                Next_Quest_Button.Enabled = false;
                Win_label.Visible = true;//отображение надписи что игра выиграна
                Win_picture.Visible = true;//отображение картинки для победы
                Hide_Galkin_Face();//Скрытие фейса Галкина
            }
        }
        /// <summary>
        /// Must run after right_answers is created; it appends one entry per loaded question, in
        /// pool order.
        /// </summary>
        private void Load_Right_Answers()
        {
            //Сопостоявляем правильные ответы по очереди у всех загруженных вопросов для игры
            for (int i = 0; i < Questions.question_item.Count; i++)
            {
                right_answers.Add(Questions.question_item[i].answers[0]);
            }
        }

        /// <summary>
        /// Linear search over right_answers. It returns the argument itself when it matches, and
        /// "none" otherwise, so callers test for a match by comparing the result with what they
        /// passed.
        /// </summary>
        private string Get_Right_Answer(string answer)
        {
            // Проходимся по правильным ответам всем загруженным из файла вопросам
            for (int i = 0; i < right_answers.Count; i++)
            {   // В случае если текущий элемент правильных ответов равен ответу переданному из определенного вопроса
                if (answer == right_answers[i])
                {//мы возвращаем это же значение  
                    return right_answers[i];
                }
            }
            return "none";
        }


        /// <summary>
        /// A single static generator shared by the question and answer shuffles.
        /// </summary>
        private static System.Random rand = new System.Random();
        /// <summary>
        /// Fills mass with 15 distinct indices. When the value is new it is added, and the next
        /// loop pass sees it as a duplicate and recurses with a fresh random value. When the value
        /// is a duplicate, the recursive call fills the list to 15, and the outer loop then ends.
        /// With fewer than 15 questions it could never finish, which is why Start_Game checks the
        /// count first.
        /// </summary>
        private void Make_Random_Questions(int value) //функция которая задает рандомность для вопросов
        {
            if (this.mass.Count == 15)
            {
                return;
            }
            while (this.mass.Count < 15)
            {
                if (this.mass.Contains(value))
                {
                    Make_Random_Questions(rand.Next(0, Questions.question_item.Count));
                }
                else
                {
                    this.mass.Add(value);
                }
            }
        }
        /// <summary>
        /// Same scheme as Make_Random_Questions, limited to 4 values drawn from 0..3, so the result
        /// is always a permutation of 0, 1, 2 and 3.
        /// </summary>
        private void Make_Random_Answers(int value) //функция которая задает рандомность для ответов
        {
            if (this.mass_for_answers.Count == 4)
            {
                return;
            }
            while (this.mass_for_answers.Count < 4)
            {
                if (this.mass_for_answers.Contains(value))
                {
                    Make_Random_Answers(rand.Next(0, 4));
                }
                else
                {
                    this.mass_for_answers.Add(value);
                }
            }
        }

        /// <summary>
        /// ShowDialog is modal, so game_questions is read only after the add dialog closes. Every
        /// question it collected is then passed to a new Question_Pool through Save_Question.
        /// </summary>
        private void Load_Question_Form(object sender, EventArgs e)
        {
            //Отображение формы для добавления вопроса
            Add_Question Question_Load = new Add_Question();
            Question_Load.ShowDialog();

            Question_Pool que = new Question_Pool();

            //Добавление вопросов в лист вопросов и правильных ответов
            for (int i=0; i<Question_Load.game_questions.Count; i++)
            {
                que.Save_Question(Question_Load.game_questions[i]);
            }

        }
        /// <summary>
        /// Order matters here: right_answers must exist before Load_Right_Answers, and both
        /// shuffles must run before Change_questions, which indexes into their lists.
        /// </summary>
        private void Start_Game(object sender, EventArgs e)
        {//Управление доступностью элементов при первом запуске
            Questions = new Question_Pool();// Создание обьекта о вопросах для инициализации и на основании этого будет проводиться игра
            if (Questions.question_item.Count < 15)
            {
                MessageBox.Show("Для игры нужно не меньше 15 вопросов", "Ошибка");
                return;
            }
            // The start item and the questions menu are disabled so that a game cannot be
            // restarted, and the pool cannot be edited, while a game runs.
            начатьИгруToolStripMenuItem.Enabled = false;//Запрет использование кнопки старта запуска игры
            Menu_Questions.Enabled = false;
            right_answers = new List<string>();// Создание листа в который будут подгружаться правильные вварианты ответов из всех вопросов 			
            Load_Right_Answers();//Загрузка правильных вариантов ответов(по такому принципу!!!!!!!)		
            Make_Random_Questions(rand.Next(0, Questions.question_item.Count));//группа вызывающих рандомных функция
            Make_Random_Answers(rand.Next(0, 4));//группа вызывающих рандомных функция
            Change_questions();
            //Включение всего необходимого когда загрузились вопросы
            answer_1.Enabled = true;
            answer_2.Enabled = true;
            answer_3.Enabled = true;
            answer_4.Enabled = true;
            Hall_Help_Buttton.Enabled = true;
            Fifty_Button.Enabled = true;
            Phone_Call_Button.Enabled = true;
            Next_Quest_Button.Enabled = true;
            question_window.Visible = true;
            progress_bar.SelectedIndex = change_index;

        }
        private void Exit_Game(object sender, EventArgs e)
        {//Очислво закрытие формы(по сути ухода из игры)
            this.Close();
        }

        /// <summary>
        /// Modal dialog, reachable only while the questions menu is enabled, meaning before a game
        /// starts.
        /// </summary>
        private void Delete_Question(object sender, EventArgs e)
        {//Отображение формы для удалления вопроса
            Delete_Question Del = new Delete_Question();
            Del.ShowDialog();
        }
        private void Edit_Question(object sender, EventArgs e)
        {//Отображение формы для редактирования вопроса
            Edit_Question Edit = new Edit_Question();
            Edit.ShowDialog();
        }

        private void progress_bar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills the vote list with fixed percentages that add up to 100 for each case, giving the
        /// largest share to whichever button Get_Right_Answer() reports. For example, with the
        /// right answer on answer_3 the rows read 4%, 11%, 83% and 2%.
        /// </summary>
        private void Hall_Help_Event(object sender, EventArgs e)//Функция, реализующая хронометраж на гол за правильный ответам
        {
            if (answer_1.Text==Get_Right_Answer())
            {
                List_Box_with_help.Items.Add(answer_1.Text+  " 67%" );
                List_Box_with_help.Items.Add(answer_2.Text + " 7%");
                List_Box_with_help.Items.Add(answer_3.Text + " 16%");
                List_Box_with_help.Items.Add(answer_4.Text + " 10%");
            }
            else
            {
                if (answer_2.Text == Get_Right_Answer())
                {
                    List_Box_with_help.Items.Add(answer_1.Text + " 12%");
                    List_Box_with_help.Items.Add(answer_2.Text + " 62%");
                    List_Box_with_help.Items.Add(answer_3.Text + " 12%");
                    List_Box_with_help.Items.Add(answer_4.Text + " 14%");
                }
                else
                {
                    if (answer_3.Text == Get_Right_Answer())
                    {

                        List_Box_with_help.Items.Add(answer_1.Text + " 4%");
                        List_Box_with_help.Items.Add(answer_2.Text + " 11%");
                        List_Box_with_help.Items.Add(answer_3.Text + " 83%");
                        List_Box_with_help.Items.Add(answer_4.Text + " 2%");
                    }
                    else
                    {
                        // Get_Right_Answer() falls back to answer_4 without checking it, so when
                        // the first three tests fail this branch always matches.
                        if(answer_4.Text == Get_Right_Answer())
                        {
                            List_Box_with_help.Items.Add(answer_1.Text + " 7%");
                            List_Box_with_help.Items.Add(answer_2.Text + " 11%");
                            List_Box_with_help.Items.Add(answer_3.Text + " 4%");
                            List_Box_with_help.Items.Add(answer_4.Text + " 78%");
                        }
                    }
                }
            }
            List_Box_with_help.Visible = true;//Отображение хронометража
            Hall_Help_Buttton.Enabled = false;//выключение кнопки
            // Image.FromFile with a relative path resolves against the process's current
            // directory.
            Hall_Help_Buttton.Image = System.Drawing.Image.FromFile("Image/6.jpg"); //После нажатия на подсказку необходимо заменить картинку кнопки
        }
        /// <summary>
        /// Hides a fixed pair of buttons: 2 and 3 when the right answer is on button 1 or 4,
        /// otherwise 1 and 4. For example, with the right answer on answer_3 the first test fails
        /// and the second hides buttons 1 and 4, leaving 2 and 3 visible.
        /// </summary>
        private void Fifty_Fifty_Click(object sender, EventArgs e)
        {
            if (Fifty_Fifty_mode == false)
            {
                if (Get_Right_Answer(answer_1.Text) == answer_1.Text || Get_Right_Answer(answer_4.Text) == answer_4.Text)
                {
                    answer_2.Visible = false;
                    answer_3.Visible = false;
                }
                else
                {
                    if (Get_Right_Answer(answer_2.Text) == answer_2.Text || Get_Right_Answer(answer_3.Text) == answer_3.Text)
                    {
                        answer_1.Visible = false;
                        answer_4.Visible = false;
                    }
                }
            }
            // Setting the flag is what makes the next answer click show all four buttons again.
            Fifty_Fifty_mode = true;
            Fifty_Button.Image = System.Drawing.Image.FromFile("Image/4.jpg");
            Fifty_Button.Enabled = false;
        }

        /// <summary>
        /// The friend always names the right answer, because the text comes from
        /// Get_Right_Answer().
        /// </summary>
        private void Friend_Call_Click(object sender, EventArgs e)//Обработка вызова друга
        {
            //Меняется картинка кнопки, кнопки после нажатия станоаиться недоступной, 
            //открывается окно "друга" и получается ответ
            Phone_Call_Button.Image = System.Drawing.Image.FromFile("Image/5.jpg");
            Phone_Call_Button.Enabled = false;
            Friend_pictureBox.Visible = true;
            Friend_help_label.Text = "Я думаю это " + Get_Right_Answer();
            Friend_help_label.Visible = true;
        }
        /// <summary>
        /// Checks buttons 1 to 3 in turn and returns the text of the first right one. Otherwise it
        /// returns answer_4's text without testing it, so it never returns "none".
        /// </summary>
        string Get_Right_Answer()//Простая функция для отображения ОБЯЗАТЕЛЬНО верного варианта ответа
        {
            if (Get_Right_Answer(answer_1.Text)==answer_1.Text)
            {
                return answer_1.Text;
            }
            else
            {
                if(Get_Right_Answer(answer_2.Text) == answer_2.Text)
                {
                    return answer_2.Text;
                }
                else
                {
                    if(Get_Right_Answer(answer_3.Text) == answer_3.Text)
                    {
                        return answer_3.Text;
                    }
                    else
                    {
                        return answer_4.Text;
                    }
                }
            }
        }
        private void Get_Galkin_Face()//Функция для показа Галкина после правильного ответа
        {
            Galkin_Face.Visible = true;
            Galkin_label.Visible = true;
        }
        private void Hide_Galkin_Face()//Функция для скрытия Галкина после того как ответ показан
        {
            Galkin_Face.Visible = false;
            Galkin_label.Visible = false;
        }


        /// <summary>
        /// Pressing Next before answering, or after a wrong answer, shows the same question again,
        /// because i and mass_for_answers change only on a right answer.
        /// </summary>
        private void Next_Question(object sender, EventArgs e)//Переключение на следующий вопрос при выдаче правильного ответа
        {
            Change_questions();
            Enable_Buttons();
        }
        /// <summary>
        /// Wired to clicks on both the win picture and the leave picture. It hides both pictures
        /// and disables every game control, including the ladder.
        /// </summary>
        private void Finish(object sender, EventArgs e)
        {//Скрытие всех необходимых элментов после получения появления кнопки для выхода
            Switch_of_Buttons();
            Exit_pictureBox.Visible = false;
            Next_Quest_Button.Enabled = false;
            Win_label.Visible = false;
            Win_picture.Visible = false;
            Fifty_Button.Enabled = false;
            Hall_Help_Buttton.Enabled = false;
            Phone_Call_Button.Enabled = false;
            progress_bar.Enabled = false;
        }
        private void Switch_of_Buttons()//Выключение кнопок выбора ответов
        {
            answer_1.Enabled = false;
            answer_2.Enabled = false;
            answer_3.Enabled = false;
            answer_4.Enabled = false;
        }
        private void Enable_Buttons()//Включение кнопок выбора ответов
        {
            answer_1.Enabled = true;
            answer_2.Enabled = true;
            answer_3.Enabled = true;
            answer_4.Enabled = true;
        }
        /// <summary>
        /// On Yes the exit, next and answer buttons are locked, and the leave picture is
        /// shown. Clicking that picture runs Finish.
        /// </summary>
        private void Take_money(object sender, EventArgs e)//Обработка кнопки при выходе
        {
            DialogResult result = MessageBox.Show("Вы хотите покинуть игру с вашим выиграшем?", "Покинуть игру",
            MessageBoxButtons.YesNo);
            // On No nothing changes and the game goes on.
            if (result == DialogResult.Yes)
            {   
                Exit_button.Enabled = false;
                Next_Quest_Button.Enabled = false;
                Exit_pictureBox.Visible = true;
                Switch_of_Buttons();
                Hide_Galkin_Face();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard form disposal: it disposes components when present, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. progress_bar gets an empty first item followed by prize rows from
        /// 15 (index 1) down to 1 (index 15), matching change_index. All four answer buttons share
        /// unswer_Click and start disabled, along with the hint and Next buttons, until Start_Game
        /// turns them on. Win_picture and Exit_pictureBox both route clicks to Finish.
        /// SuspendLayout and ResumeLayout bracket the setup so that layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Millionaire));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.играToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.начатьИгруToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Questions = new System.Windows.Forms.ToolStripMenuItem();
            this.добавитьВопросToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьВопросToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьВопросToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.answer_1 = new System.Windows.Forms.Button();
            this.answer_2 = new System.Windows.Forms.Button();
            this.answer_3 = new System.Windows.Forms.Button();
            this.answer_4 = new System.Windows.Forms.Button();
            this.progress_bar = new System.Windows.Forms.ListBox();
            this.question_window = new System.Windows.Forms.TextBox();
            this.Fifty_Button = new System.Windows.Forms.Button();
            this.Phone_Call_Button = new System.Windows.Forms.Button();
            this.Hall_Help_Buttton = new System.Windows.Forms.Button();
            this.List_Box_with_help = new System.Windows.Forms.ListBox();
            this.Friend_pictureBox = new System.Windows.Forms.PictureBox();
            this.Friend_help_label = new System.Windows.Forms.Label();
            this.Galkin_Face = new System.Windows.Forms.PictureBox();
            this.Galkin_label = new System.Windows.Forms.Label();
            this.Next_Quest_Button = new System.Windows.Forms.Button();
            this.Win_picture = new System.Windows.Forms.PictureBox();
            this.Win_label = new System.Windows.Forms.Label();
            this.Exit_button = new System.Windows.Forms.Button();
            this.Exit_pictureBox = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Friend_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Galkin_Face)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Win_picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.играToolStripMenuItem,
            this.Menu_Questions});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(901, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // играToolStripMenuItem
            // 
            this.играToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.начатьИгруToolStripMenuItem,
            this.выходToolStripMenuItem});
            this.играToolStripMenuItem.Name = "играToolStripMenuItem";
            this.играToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.играToolStripMenuItem.Text = "Игра";
            // 
            // начатьИгруToolStripMenuItem
            // 
            this.начатьИгруToolStripMenuItem.Name = "начатьИгруToolStripMenuItem";
            this.начатьИгруToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.начатьИгруToolStripMenuItem.Text = "Начать Игру";
            this.начатьИгруToolStripMenuItem.Click += new System.EventHandler(this.Start_Game);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(178, 26);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.Exit_Game);
            // 
            // Menu_Questions
            // 
            this.Menu_Questions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.добавитьВопросToolStripMenuItem,
            this.удалитьВопросToolStripMenuItem,
            this.редактироватьВопросToolStripMenuItem});
            this.Menu_Questions.Name = "Menu_Questions";
            this.Menu_Questions.Size = new System.Drawing.Size(86, 24);
            this.Menu_Questions.Text = "Вопросы";
            // 
            // добавитьВопросToolStripMenuItem
            // 
            this.добавитьВопросToolStripMenuItem.Name = "добавитьВопросToolStripMenuItem";
            this.добавитьВопросToolStripMenuItem.Size = new System.Drawing.Size(249, 26);
            this.добавитьВопросToolStripMenuItem.Text = "Добавить вопрос";
            this.добавитьВопросToolStripMenuItem.Click += new System.EventHandler(this.Load_Question_Form);
            // 
            // удалитьВопросToolStripMenuItem
            // 
            this.удалитьВопросToolStripMenuItem.Name = "удалитьВопросToolStripMenuItem";
            this.удалитьВопросToolStripMenuItem.Size = new System.Drawing.Size(249, 26);
            this.удалитьВопросToolStripMenuItem.Text = "Удалить вопрос";
            this.удалитьВопросToolStripMenuItem.Click += new System.EventHandler(this.Delete_Question);
            // 
            // редактироватьВопросToolStripMenuItem
            // 
            this.редактироватьВопросToolStripMenuItem.Name = "редактироватьВопросToolStripMenuItem";
            this.редактироватьВопросToolStripMenuItem.Size = new System.Drawing.Size(249, 26);
            this.редактироватьВопросToolStripMenuItem.Text = "Редактировать вопрос";
            this.редактироватьВопросToolStripMenuItem.Click += new System.EventHandler(this.Edit_Question);
            // 
            // answer_1
            // 
            this.answer_1.BackColor = System.Drawing.Color.Black;
            this.answer_1.Enabled = false;
            this.answer_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.answer_1.ForeColor = System.Drawing.SystemColors.Window;
            this.answer_1.Location = new System.Drawing.Point(124, 460);
            this.answer_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.answer_1.Name = "answer_1";
            this.answer_1.Size = new System.Drawing.Size(227, 57);
            this.answer_1.TabIndex = 2;
            this.answer_1.UseVisualStyleBackColor = false;
            this.answer_1.Click += new System.EventHandler(this.unswer_Click);
            // 
            // answer_2
            // 
            this.answer_2.BackColor = System.Drawing.Color.Black;
            this.answer_2.Enabled = false;
            this.answer_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.answer_2.ForeColor = System.Drawing.SystemColors.Window;
            this.answer_2.Location = new System.Drawing.Point(400, 460);
            this.answer_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.answer_2.Name = "answer_2";
            this.answer_2.Size = new System.Drawing.Size(227, 57);
            this.answer_2.TabIndex = 3;
            this.answer_2.UseVisualStyleBackColor = false;
            this.answer_2.Click += new System.EventHandler(this.unswer_Click);
            // 
            // answer_3
            // 
            this.answer_3.BackColor = System.Drawing.Color.Black;
            this.answer_3.Enabled = false;
            this.answer_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.answer_3.ForeColor = System.Drawing.SystemColors.Window;
            this.answer_3.Location = new System.Drawing.Point(124, 538);
            this.answer_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.answer_3.Name = "answer_3";
            this.answer_3.Size = new System.Drawing.Size(227, 57);
            this.answer_3.TabIndex = 4;
            this.answer_3.UseVisualStyleBackColor = false;
            this.answer_3.Click += new System.EventHandler(this.unswer_Click);
            // 
            // answer_4
            // 
            this.answer_4.BackColor = System.Drawing.Color.Black;
            this.answer_4.Enabled = false;
            this.answer_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.answer_4.ForeColor = System.Drawing.SystemColors.Window;
            this.answer_4.Location = new System.Drawing.Point(397, 538);
            this.answer_4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.answer_4.Name = "answer_4";
            this.answer_4.Size = new System.Drawing.Size(227, 57);
            this.answer_4.TabIndex = 5;
            this.answer_4.UseVisualStyleBackColor = false;
            this.answer_4.Click += new System.EventHandler(this.unswer_Click);
            // 
            // progress_bar
            // 
            this.progress_bar.AccessibleRole = System.Windows.Forms.AccessibleRole.ProgressBar;
            this.progress_bar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progress_bar.BackColor = System.Drawing.SystemColors.ControlText;
            this.progress_bar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.progress_bar.ForeColor = System.Drawing.SystemColors.Window;
            this.progress_bar.FormattingEnabled = true;
            this.progress_bar.ItemHeight = 25;
            this.progress_bar.Items.AddRange(new object[] {
            "",
            "15 - 1000000",
            "14 - 500000",
            "13 - 250000",
            "12 - 125000",
            "11 - 64000",
            "10 - 32000",
            "9 - 16000",
            "8 - 8000",
            "7 - 4000",
            "6 - 2000",
            "5 - 1000",
            "4 - 500",
            "3 - 300",
            "2 - 200",
            "1 - 100"});
            this.progress_bar.Location = new System.Drawing.Point(675, 97);
            this.progress_bar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progress_bar.Name = "progress_bar";
            this.progress_bar.Size = new System.Drawing.Size(225, 479);
            this.progress_bar.TabIndex = 6;
            this.progress_bar.SelectedIndexChanged += new System.EventHandler(this.progress_bar_SelectedIndexChanged);
            // 
            // question_window
            // 
            this.question_window.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.question_window.BackColor = System.Drawing.Color.Black;
            this.question_window.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.question_window.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.question_window.ForeColor = System.Drawing.SystemColors.Info;
            this.question_window.Location = new System.Drawing.Point(124, 353);
            this.question_window.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.question_window.Multiline = true;
            this.question_window.Name = "question_window";
            this.question_window.ReadOnly = true;
            this.question_window.ShortcutsEnabled = false;
            this.question_window.Size = new System.Drawing.Size(501, 86);
            this.question_window.TabIndex = 3;
            this.question_window.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.question_window.Visible = false;
            // 
            // Fifty_Button
            // 
            this.Fifty_Button.AutoSize = true;
            this.Fifty_Button.Enabled = false;
            this.Fifty_Button.Image = ((System.Drawing.Image)(resources.GetObject("Fifty_Button.Image")));
            this.Fifty_Button.Location = new System.Drawing.Point(675, 41);
            this.Fifty_Button.Margin = new System.Windows.Forms.Padding(0);
            this.Fifty_Button.Name = "Fifty_Button";
            this.Fifty_Button.Size = new System.Drawing.Size(59, 40);
            this.Fifty_Button.TabIndex = 7;
            this.Fifty_Button.UseVisualStyleBackColor = true;
            this.Fifty_Button.Click += new System.EventHandler(this.Fifty_Fifty_Click);
            // 
            // Phone_Call_Button
            // 
            this.Phone_Call_Button.AutoSize = true;
            this.Phone_Call_Button.Enabled = false;
            this.Phone_Call_Button.Image = ((System.Drawing.Image)(resources.GetObject("Phone_Call_Button.Image")));
            this.Phone_Call_Button.Location = new System.Drawing.Point(750, 41);
            this.Phone_Call_Button.Margin = new System.Windows.Forms.Padding(0);
            this.Phone_Call_Button.Name = "Phone_Call_Button";
            this.Phone_Call_Button.Size = new System.Drawing.Size(59, 40);
            this.Phone_Call_Button.TabIndex = 8;
            this.Phone_Call_Button.UseVisualStyleBackColor = true;
            this.Phone_Call_Button.Click += new System.EventHandler(this.Friend_Call_Click);
            // 
            // Hall_Help_Buttton
            // 
            this.Hall_Help_Buttton.AutoSize = true;
            this.Hall_Help_Buttton.Enabled = false;
            this.Hall_Help_Buttton.Image = ((System.Drawing.Image)(resources.GetObject("Hall_Help_Buttton.Image")));
            this.Hall_Help_Buttton.Location = new System.Drawing.Point(824, 41);
            this.Hall_Help_Buttton.Margin = new System.Windows.Forms.Padding(0);
            this.Hall_Help_Buttton.Name = "Hall_Help_Buttton";
            this.Hall_Help_Buttton.Size = new System.Drawing.Size(59, 40);
            this.Hall_Help_Buttton.TabIndex = 9;
            this.Hall_Help_Buttton.UseVisualStyleBackColor = true;
            this.Hall_Help_Buttton.Click += new System.EventHandler(this.Hall_Help_Event);
            // 
            // List_Box_with_help
            // 
            this.List_Box_with_help.BackColor = System.Drawing.SystemColors.HotTrack;
            this.List_Box_with_help.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.List_Box_with_help.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.List_Box_with_help.FormattingEnabled = true;
            this.List_Box_with_help.HorizontalScrollbar = true;
            this.List_Box_with_help.ItemHeight = 22;
            this.List_Box_with_help.Location = new System.Drawing.Point(483, 97);
            this.List_Box_with_help.Margin = new System.Windows.Forms.Padding(4);
            this.List_Box_with_help.MultiColumn = true;
            this.List_Box_with_help.Name = "List_Box_with_help";
            this.List_Box_with_help.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.List_Box_with_help.Size = new System.Drawing.Size(184, 114);
            this.List_Box_with_help.TabIndex = 10;
            this.List_Box_with_help.Visible = false;
            // 
            // Friend_pictureBox
            // 
            this.Friend_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("Friend_pictureBox.Image")));
            this.Friend_pictureBox.Location = new System.Drawing.Point(33, 97);
            this.Friend_pictureBox.Name = "Friend_pictureBox";
            this.Friend_pictureBox.Size = new System.Drawing.Size(138, 110);
            this.Friend_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Friend_pictureBox.TabIndex = 11;
            this.Friend_pictureBox.TabStop = false;
            this.Friend_pictureBox.Visible = false;
            // 
            // Friend_help_label
            // 
            this.Friend_help_label.AutoSize = true;
            this.Friend_help_label.BackColor = System.Drawing.Color.Turquoise;
            this.Friend_help_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Friend_help_label.ForeColor = System.Drawing.Color.Black;
            this.Friend_help_label.Location = new System.Drawing.Point(229, 97);
            this.Friend_help_label.Name = "Friend_help_label";
            this.Friend_help_label.Size = new System.Drawing.Size(79, 29);
            this.Friend_help_label.TabIndex = 12;
            this.Friend_help_label.Text = "label1";
            this.Friend_help_label.Visible = false;
            // 
            // Galkin_Face
            // 
            this.Galkin_Face.Image = ((System.Drawing.Image)(resources.GetObject("Galkin_Face.Image")));
            this.Galkin_Face.Location = new System.Drawing.Point(554, 218);
            this.Galkin_Face.Name = "Galkin_Face";
            this.Galkin_Face.Size = new System.Drawing.Size(80, 100);
            this.Galkin_Face.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Galkin_Face.TabIndex = 13;
            this.Galkin_Face.TabStop = false;
            this.Galkin_Face.Visible = false;
            // 
            // Galkin_label
            // 
            this.Galkin_label.BackColor = System.Drawing.Color.Turquoise;
            this.Galkin_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Galkin_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Galkin_label.Location = new System.Drawing.Point(400, 298);
            this.Galkin_label.Name = "Galkin_label";
            this.Galkin_label.Size = new System.Drawing.Size(138, 39);
            this.Galkin_label.TabIndex = 14;
            this.Galkin_label.Text = "Правильно!";
            this.Galkin_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Galkin_label.Visible = false;
            // 
            // Next_Quest_Button
            // 
            this.Next_Quest_Button.AutoSize = true;
            this.Next_Quest_Button.Enabled = false;
            this.Next_Quest_Button.Image = ((System.Drawing.Image)(resources.GetObject("Next_Quest_Button.Image")));
            this.Next_Quest_Button.Location = new System.Drawing.Point(12, 41);
            this.Next_Quest_Button.Name = "Next_Quest_Button";
            this.Next_Quest_Button.Size = new System.Drawing.Size(75, 38);
            this.Next_Quest_Button.TabIndex = 15;
            this.Next_Quest_Button.UseVisualStyleBackColor = true;
            this.Next_Quest_Button.Click += new System.EventHandler(this.Next_Question);
            // 
            // Win_picture
            // 
            this.Win_picture.Image = ((System.Drawing.Image)(resources.GetObject("Win_picture.Image")));
            this.Win_picture.Location = new System.Drawing.Point(78, -7);
            this.Win_picture.Name = "Win_picture";
            this.Win_picture.Size = new System.Drawing.Size(755, 540);
            this.Win_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Win_picture.TabIndex = 18;
            this.Win_picture.TabStop = false;
            this.Win_picture.Visible = false;
            this.Win_picture.Click += new System.EventHandler(this.Finish);
            // 
            // Win_label
            // 
            this.Win_label.BackColor = System.Drawing.Color.Salmon;
            this.Win_label.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Win_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Win_label.ForeColor = System.Drawing.Color.Black;
            this.Win_label.Location = new System.Drawing.Point(248, 249);
            this.Win_label.Name = "Win_label";
            this.Win_label.Size = new System.Drawing.Size(350, 39);
            this.Win_label.TabIndex = 19;
            this.Win_label.Text = "Вы выиграли!!!";
            this.Win_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Win_label.Visible = false;
            // 
            // Exit_button
            // 
            this.Exit_button.AutoSize = true;
            this.Exit_button.Image = ((System.Drawing.Image)(resources.GetObject("Exit_button.Image")));
            this.Exit_button.Location = new System.Drawing.Point(113, 39);
            this.Exit_button.Name = "Exit_button";
            this.Exit_button.Size = new System.Drawing.Size(70, 40);
            this.Exit_button.TabIndex = 20;
            this.Exit_button.Text = "button1";
            this.Exit_button.UseVisualStyleBackColor = true;
            this.Exit_button.Click += new System.EventHandler(this.Take_money);
            // 
            // Exit_pictureBox
            // 
            this.Exit_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("Exit_pictureBox.Image")));
            this.Exit_pictureBox.Location = new System.Drawing.Point(78, 0);
            this.Exit_pictureBox.Name = "Exit_pictureBox";
            this.Exit_pictureBox.Size = new System.Drawing.Size(755, 540);
            this.Exit_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Exit_pictureBox.TabIndex = 21;
            this.Exit_pictureBox.TabStop = false;
            this.Exit_pictureBox.Visible = false;
            this.Exit_pictureBox.Click += new System.EventHandler(this.Finish);
            // 
            // Millionaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Millionaire.Properties.Resources.mil;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(901, 626);
            this.Controls.Add(this.Exit_pictureBox);
            this.Controls.Add(this.Exit_button);
            this.Controls.Add(this.Win_label);
            this.Controls.Add(this.Win_picture);
            this.Controls.Add(this.Next_Quest_Button);
            this.Controls.Add(this.Galkin_label);
            this.Controls.Add(this.Galkin_Face);
            this.Controls.Add(this.Friend_help_label);
            this.Controls.Add(this.Friend_pictureBox);
            this.Controls.Add(this.List_Box_with_help);
            this.Controls.Add(this.Hall_Help_Buttton);
            this.Controls.Add(this.Phone_Call_Button);
            this.Controls.Add(this.Fifty_Button);
            this.Controls.Add(this.progress_bar);
            this.Controls.Add(this.answer_4);
            this.Controls.Add(this.answer_3);
            this.Controls.Add(this.answer_2);
            this.Controls.Add(this.answer_1);
            this.Controls.Add(this.question_window);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Millionaire";
            this.Text = "Form1";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Friend_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Galkin_Face)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Win_picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// The four answer buttons. Their Text is the only link back to which answer they show.
        /// </summary>
        private System.Windows.Forms.Button answer_1;
        private System.Windows.Forms.Button answer_2;
        private System.Windows.Forms.Button answer_3;
        private System.Windows.Forms.Button answer_4;
        /// <summary>
        /// A ListBox used as the prize ladder; only its SelectedIndex is driven by the game.
        /// </summary>
        private System.Windows.Forms.ListBox progress_bar;
        private System.Windows.Forms.TextBox question_window;
        private System.Windows.Forms.ToolStripMenuItem играToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem начатьИгруToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_Questions;
        private System.Windows.Forms.ToolStripMenuItem добавитьВопросToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьВопросToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem редактироватьВопросToolStripMenuItem;
        private System.Windows.Forms.Button Fifty_Button;
        private System.Windows.Forms.Button Phone_Call_Button;
        private System.Windows.Forms.Button Hall_Help_Buttton;
        /// <summary>
        /// Audience vote output, shown by Hall_Help_Event and hidden on the next answer click.
        /// </summary>
        private System.Windows.Forms.ListBox List_Box_with_help;
        private System.Windows.Forms.PictureBox Friend_pictureBox;
        private System.Windows.Forms.Label Friend_help_label;
        private System.Windows.Forms.PictureBox Galkin_Face;
        private System.Windows.Forms.Label Galkin_label;
        /// <summary>
        /// Enabled during a game; it redraws the current question and turns the answer buttons back
        /// on.
        /// </summary>
        private System.Windows.Forms.Button Next_Quest_Button;
        private System.Windows.Forms.PictureBox Win_picture;
        private System.Windows.Forms.Label Win_label;
        private System.Windows.Forms.Button Exit_button;
        /// <summary>
        /// Shown after leaving with the winnings; clicking it runs Finish.
        /// </summary>
        private System.Windows.Forms.PictureBox Exit_pictureBox;
    }
}
