/*
 * Game-flow tests that run against the main window after the start menu item is clicked. They
 * cover the first question and ladder step, scoring of right and wrong answers, the climb through
 * fifteen questions to a win, taking the money through a Yes/No box, and the three lifelines. A
 * second class checks behavior before any game starts, including refusing a question base of fewer
 * than fifteen lines. Expected answers come from the copied pool through Current_Question, so the
 * tests work with whatever questions the file holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class Game_Tests : Form_Test
{
    public Game_Tests()
    {
        // Every Game_Tests case begins with a game already running.
        Menu_Item("Начать Игру").PerformClick();
    }

    [Fact]
    public void Start_Game_Shows_First_Question_With_Shuffled_Answers()
    {
        // Both sides are sorted, so the check compares the sets of answers regardless of the
        // shuffled button order.
        Assert.Equal(Current_Question().answers.OrderBy(text => text), Answers().Select(button => button.Text).OrderBy(text => text));
        Assert.Equal("1 - 100", Get<ListBox>("progress_bar").SelectedItem);
        Assert.All(Answers(), button => Assert.True(button.Enabled));
        Assert.True(Get<Button>("Fifty_Button").Enabled && Get<Button>("Phone_Call_Button").Enabled && Get<Button>("Hall_Help_Buttton").Enabled);
        // During a game, both the start item and the questions menu are disabled.
        Assert.False(Menu_Item("Начать Игру").Enabled);
        Assert.False(Menu_Item("Вопросы").Enabled);
    }

    [Fact]
    public void Right_Answer_Counts_And_Wrong_Answer_Counts_Nothing()
    {
        string question = Get<TextBox>("question_window").Text;
        // Console output is captured around the wrong answer and the Next click, so the test can
        // assert that nothing was written.
        var output = Console.Out;
        var console = new StringWriter();
        Console.SetOut(console);
        Answer_Button(false).PerformClick();
        Assert.False(Get<PictureBox>("Galkin_Face").Visible);
        Click("Next_Quest_Button");
        Console.SetOut(output);
        Assert.Equal("", console.ToString());
        // After a wrong answer, Next does not advance: the same question and the 1 - 100 step
        // remain.
        Assert.Equal(question, Get<TextBox>("question_window").Text);
        Assert.Equal("1 - 100", Get<ListBox>("progress_bar").SelectedItem);

        Answer_Button(true).PerformClick();
        Assert.True(Get<PictureBox>("Galkin_Face").Visible);
        Assert.Equal("Правильно!", Get<Label>("Galkin_label").Text);
        Assert.True(Get<Label>("Galkin_label").Visible);
    }

    [Fact]
    public void Next_Question_Climbs_The_Ladder()
    {
        string question = Get<TextBox>("question_window").Text;
        Answer_Button(true).PerformClick();
        // A second right click must not count twice: after Next the ladder stands at 2 - 200, not
        // higher.
        Answer_Button(true).PerformClick();
        Click("Next_Quest_Button");
        Assert.NotEqual(question, Get<TextBox>("question_window").Text);
        Assert.Equal(Current_Question().answers.OrderBy(text => text), Answers().Select(button => button.Text).OrderBy(text => text));
        Assert.Equal("2 - 200", Get<ListBox>("progress_bar").SelectedItem);
        Assert.False(Get<PictureBox>("Galkin_Face").Visible);
    }

    [Fact]
    public void Only_The_Fifteenth_Right_Answer_Wins()
    {
        var questions = new List<string> { Get<TextBox>("question_window").Text };
        // Fourteen rounds of a right answer plus Next reach the fifteenth question, and the win
        // label must stay hidden throughout.
        for (int k = 1; k < 15; k++)
        {
            Answer_Button(true).PerformClick();
            Assert.False(Get<Label>("Win_label").Visible);
            Click("Next_Quest_Button");
            questions.Add(Get<TextBox>("question_window").Text);
        }
        // Fifteen distinct texts show that no question repeats within one game.
        Assert.Equal(15, questions.Distinct().Count());
        Assert.Equal("15 - 1000000", Get<ListBox>("progress_bar").SelectedItem);

        // A wrong answer on the last question neither wins nor blocks the right answer that
        // follows it.
        Answer_Button(false).PerformClick();
        Assert.False(Get<Label>("Win_label").Visible);
        Answer_Button(true).PerformClick();
        Assert.Equal("Вы выиграли!!!", Get<Label>("Win_label").Text);
        Assert.True(Get<Label>("Win_label").Visible && Get<PictureBox>("Win_picture").Visible);
        // After a win, Next leaves every answer button disabled.
        Click("Next_Quest_Button");
        Assert.All(Answers(), button => Assert.False(button.Enabled));

        // Clicking the win picture ends the game: all three lifelines are disabled and the picture
        // is hidden.
        Click_Picture("Win_picture");
        Assert.False(Get<Button>("Fifty_Button").Enabled || Get<Button>("Phone_Call_Button").Enabled || Get<Button>("Hall_Help_Buttton").Enabled);
        Assert.False(Get<PictureBox>("Win_picture").Visible);
    }

    [Fact]
    public void Take_Money_Asks_And_Leaves_Only_On_Yes()
    {
        string asked = null;
        // The handler records the text of the confirmation box's first label and then presses No.
        On_Next_Form(box => { asked = box.Controls.OfType<Label>().Select(label => label.Text).FirstOrDefault(); Press(box, "No"); });
        Click("Exit_button");
        // Pressing No keeps the game going: the exit button stays enabled, its picture stays
        // hidden and the answers stay enabled.
        Assert.True(Get<Button>("Exit_button").Enabled);
        Assert.False(Get<PictureBox>("Exit_pictureBox").Visible);
        Assert.All(Answers(), button => Assert.True(button.Enabled));

        // Pressing Yes ends play: the exit button is disabled, its picture is shown and Next no
        // longer enables the answers.
        On_Next_Form(box => Press(box, "Yes"));
        Click("Exit_button");
        Assert.False(Get<Button>("Exit_button").Enabled);
        Assert.True(Get<PictureBox>("Exit_pictureBox").Visible);
        Click("Next_Quest_Button");
        Assert.All(Answers(), button => Assert.False(button.Enabled));

        // Clicking the exit picture leaves both the fifty-fifty lifeline and Next disabled.
        Click_Picture("Exit_pictureBox");
        Assert.False(Get<Button>("Fifty_Button").Enabled || Get<Button>("Next_Quest_Button").Enabled);
    }

    [Fact]
    public void Fifty_Fifty_Hides_Two_Wrong_Answers_Until_The_Next_Answer()
    {
        Button fifty = Get<Button>("Fifty_Button");
        var image = fifty.Image;
        fifty.PerformClick();
        // Exactly two buttons stay visible, and the right answer is one of them.
        Assert.Equal(2, Answers().Count(button => button.Visible));
        Assert.True(Answer_Button(true).Visible);
        Assert.False(fifty.Enabled);
        // Once the lifeline is used, the button shows a different image object.
        Assert.NotSame(image, fifty.Image);

        Answer_Button(true).PerformClick();
        // All four buttons reappear after the next answer is given.
        Assert.All(Answers(), button => Assert.True(button.Visible));
    }

    [Fact]
    public void Friend_Call_Names_The_Right_Answer()
    {
        Click("Phone_Call_Button");
        // The hint is a fixed phrase followed by answers[0].
        Assert.Equal("Я думаю это " + Current_Question().answers[0], Get<Label>("Friend_help_label").Text);
        Assert.True(Get<PictureBox>("Friend_pictureBox").Visible);
        Assert.False(Get<Button>("Phone_Call_Button").Enabled);
    }

    [Fact]
    public void Hall_Vote_Gives_The_Right_Answer_The_Largest_Share()
    {
        Click("Hall_Help_Buttton");
        ListBox votes = Get<ListBox>("List_Box_with_help");
        // Each entry ends with a space and a percentage. Splitting at the last space gives the
        // answer text, which still works for answers that contain spaces; for example, "Red Sea
        // 40%" gives the key "Red Sea" and the value 40.
        var shares = votes.Items.Cast<string>().ToDictionary(item => item.Substring(0, item.LastIndexOf(' ')), item => int.Parse(item.Substring(item.LastIndexOf(' ') + 1).TrimEnd('%')));
        // The shares must total exactly 100 percent, and the largest must belong to answers[0].
        Assert.Equal(100, shares.Values.Sum());
        Assert.Equal(Current_Question().answers[0], shares.OrderByDescending(share => share.Value).First().Key);
        Assert.True(votes.Visible);
        Assert.False(Get<Button>("Hall_Help_Buttton").Enabled);
    }

    [Fact]
    public void Exit_Closes_The_Window()
    {
        Menu_Item("Выход").PerformClick();
        // The Exit menu item disposes of the form rather than just hiding it.
        Assert.True(form.IsDisposed);
    }
}

public class Before_Game_Tests : Form_Test
{
    [Fact]
    public void Next_Question_Waits_For_The_Game()
    {
        // Without a started game, Next leaves the answer buttons disabled.
        Click("Next_Quest_Button");
        Assert.All(Answers(), button => Assert.False(button.Enabled));
    }

    [Fact]
    public void Start_Game_Refuses_A_Base_Of_Fewer_Than_15_Questions()
    {
        // Only the first 14 lines of the copy are kept, so the pool holds at most 14 questions.
        File.WriteAllLines("Questions.txt", File.ReadAllLines("Questions.txt").Take(14));
        bool refused = false;
        // Any new modal box counts as the refusal and is dismissed with OK.
        On_Next_Form(box => { refused = true; Press(box, "OK"); });
        Menu_Item("Начать Игру").PerformClick();
        Assert.True(refused);
        // After a refusal both menus stay enabled, so a game can be tried again.
        Assert.True(Menu_Item("Начать Игру").Enabled && Menu_Item("Вопросы").Enabled);
    }
}
