/*
 * Tests for the question dialogs opened from the main menu. Each test schedules its dialog actions
 * with On_Next_Form before clicking the menu item, because the dialog opens modally and the click
 * does not return until the dialog closes. Results are checked afterwards by loading a fresh
 * Question_Pool from the copied file. Expected values are captured before the menu click, since
 * the dialogs rewrite the file while they are open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Millionaire;
using Xunit;

public class Question_Menu_Tests : Form_Test
{
    static void Fill(Form dialog, params string[] texts)
    {
        // The order of the box names matches the texts: question, right answer, then the three
        // wrong answers.
        string[] names = { "question_box", "right_box", "wrong_box_1", "wrong_box_2", "wrong_box_3" };
        for (int k = 0; k < names.Length; k++)
        {
            // The search is recursive, so it finds a box even inside a container control.
            dialog.Controls.Find(names[k], true).Single().Text = texts[k];
        }
    }

    [Fact]
    public void Add_Question_Saves_Each_Filled_Question_And_Refuses_An_Empty_Box()
    {
        bool refused = false;
        int count = new Question_Pool().question_item.Count;
        On_Next_Form(dialog =>
        {
            Fill(dialog, "Новый вопрос 1?", "Да", "Нет", "", "Возможно");
            // This is registered inside the add dialog's handler, so the form count already
            // includes the add dialog and only the error box triggers it.
            On_Next_Form(box => { refused = true; Press(box, "OK"); });
            Press(dialog, "Добавить");
            // Filling the blank box and pressing again adds the first question, since the other
            // boxes kept their text after the refusal.
            dialog.Controls.Find("wrong_box_2", true).Single().Text = "Никогда";
            Press(dialog, "Добавить");
            Fill(dialog, "Новый вопрос 2?", "Альфа", "Бета", "Гамма", "Дельта");
            Press(dialog, "Добавить");
        });
        Menu_Item("Добавить вопрос").PerformClick();

        Assert.True(refused);
        var pool = new Question_Pool().question_item;
        // Two successful adds and one refusal give exactly two new questions, appended at the end
        // in entry order.
        Assert.Equal(count + 2, pool.Count);
        Assert.Equal(new[] { "Да", "Нет", "Никогда", "Возможно" }, pool[count].answers);
        Assert.Equal("Новый вопрос 2?", pool[count + 1].question);
        // The file line joins the question and its answers with |, right answer first.
        Assert.Equal("Новый вопрос 2?|Альфа|Бета|Гамма|Дельта", File.ReadAllLines("Questions.txt").Last());
    }

    [Fact]
    public void Delete_Question_Removes_The_Chosen_Question()
    {
        var before = new Question_Pool().question_item;
        // The question at index 3 is remembered by its text, and the test later checks that the
        // text is absent rather than checking a position.
        string chosen = before[3].question;
        On_Next_Form(dialog =>
        {
            // Delete_Click reads SelectedIndex, and list and pool share the same indices.
            dialog.Controls.OfType<ListBox>().Single().SelectedIndex = 3;
            Press(dialog, "Удалить");
        });
        Menu_Item("Удалить вопрос").PerformClick();

        var pool = new Question_Pool().question_item;
        Assert.Equal(before.Count - 1, pool.Count);
        Assert.DoesNotContain(pool, item => item.question == chosen);
    }

    [Fact]
    public void Edit_Question_Rewrites_The_Chosen_Question()
    {
        string[] shown = null;
        On_Next_Form(dialog =>
        {
            // Setting SelectedIndex fires the selection handler, which fills the boxes before they
            // are read.
            dialog.Controls.OfType<ListBox>().Single().SelectedIndex = 5;
            shown = new[] { "right_box", "wrong_box_1", "wrong_box_2", "wrong_box_3" }.Select(name => dialog.Controls.Find(name, true).Single().Text).ToArray();
            Fill(dialog, "Изменённый вопрос?", "Один", "Два", "Три", "Четыре");
            Press(dialog, "Сохранить");
        });
        // The entry is read before the menu click, since saving inside the dialog rewrites the
        // file during that click.
        Question before = new Question_Pool().question_item[5];
        Menu_Item("Редактировать вопрос").PerformClick();

        // The boxes shown must match the stored answers in order, with the right answer first.
        Assert.Equal(before.answers, shown);
        var pool = new Question_Pool().question_item;
        Assert.Equal("Изменённый вопрос?", pool[5].question);
        Assert.Equal(new[] { "Один", "Два", "Три", "Четыре" }, pool[5].answers);
    }
}
