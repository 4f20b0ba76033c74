/*
 * Base class for the UI tests. Each test instance copies Questions.txt and the Image folder into a
 * fresh temp directory, makes that the current directory and shows a new main window there, so
 * file writes in one test never reach another. The helpers find controls by name, reach menu items
 * by text, click buttons and picture boxes, and look up the shown question in the copied pool.
 * Parallel runs are disabled because the current directory, Console and the open-form list are
 * shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Millionaire;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Главное окно игры в отдельной папке с копией базы вопросов и картинок подсказок
public abstract class Form_Test : IDisposable
{
    protected readonly Millionaire.Millionaire form;

    protected Form_Test()
    {
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        // A GUID in the name gives each test instance its own directory.
        string dir = Path.Combine(Path.GetTempPath(), "Millionaire_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "Image"));
        File.Copy(Path.Combine(bin, "Questions.txt"), Path.Combine(dir, "Questions.txt"));
        foreach (string image in Directory.GetFiles(Path.Combine(bin, "Image")))
        {
            File.Copy(image, Path.Combine(dir, "Image", Path.GetFileName(image)));
        }
        // The form is created after the directory change, so relative paths such as Questions.txt
        // resolve to the copy.
        Environment.CurrentDirectory = dir;
        form = new Millionaire.Millionaire();
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    protected T Get<T>(string name) where T : Control
    {
        // Single throws if the name matches no control, or more than one, anywhere in the control
        // tree.
        return (T)form.Controls.Find(name, true).Single();
    }

    protected ToolStripMenuItem Menu_Item(string text)
    {
        // Flattens each top-level item together with its drop-down children, and Single requires
        // the text to be unique. The cast needs every drop-down entry to be a ToolStripMenuItem.
        return form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
            .SelectMany(item => item.DropDownItems.Cast<ToolStripMenuItem>().Concat(new[] { item }))
            .Single(item => item.Text == text);
    }

    protected void Click(string name)
    {
        Get<Button>(name).PerformClick();
    }

    protected void Click_Picture(string name)
    {
        // PictureBox has no PerformClick and Control.OnClick is protected, so reflection is used
        // to raise the Click event.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Get<PictureBox>(name), new object[] { EventArgs.Empty });
    }

    protected Button[] Answers()
    {
        return new[] { "answer_1", "answer_2", "answer_3", "answer_4" }.Select(Get<Button>).ToArray();
    }

    protected Question Current_Question()
    {
        // Loads the pool from the current directory again, so it reflects the file as it is now,
        // and requires exactly one question whose text matches the question box.
        return new Question_Pool().question_item.Single(item => item.question == Get<TextBox>("question_window").Text);
    }

    protected Button Answer_Button(bool right)
    {
        string right_answer = Current_Question().answers[0];
        // With right = true this returns the button showing answers[0]; with right = false it
        // returns the first button that does not show it.
        return Answers().First(button => (button.Text == right_answer) == right);
    }

    // Модальное окно, открытое следующим действием, обрабатывается таймером внутри его цикла сообщений
    protected static void On_Next_Form(Action<Form> act)
    {
        // The open-form count taken now lets the tick spot the first new form; a modal dialog
        // blocks the test thread, but its message loop keeps firing this timer.
        int count = Application.OpenForms.Count;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            if (Application.OpenForms.Count <= count)
            {
                return;
            }
            timer.Stop();
            Form dialog = Application.OpenForms[count];
            try
            {
                act(dialog);
            }
            finally
            {
                // Closing in finally ends the modal loop even when the action throws or leaves the
                // dialog open.
                if (!dialog.IsDisposed && dialog.Visible)
                {
                    dialog.Close();
                }
            }
        };
        timer.Start();
    }

    protected static void Press(Form dialog, string text)
    {
        dialog.Controls.OfType<Button>().Single(button => button.Text == text).PerformClick();
    }
}
