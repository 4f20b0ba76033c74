using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Millionaire
{
    public class Question//Вопрос и четыре варианта ответа, правильный ответ всегда answers[0]
    {
        public string question;
        public string[] answers;
    }

    public class Question_Pool//База вопросов: файл Questions.txt, по вопросу в строке, части разделены знаком |
    {
        /// <summary>
        /// Relative to the current directory, which the tests point at a temporary copy.
        /// </summary>
        const string file_name = "Questions.txt";
        public List<Question> question_item = new List<Question>();

        public Question_Pool()
        {
            // The file has to exist when a pool is created.
            foreach (string line in File.ReadAllLines(file_name))
            {
                // Blank lines are skipped on reading and are not written back by Save_Pool.
                if (line.Trim() == "")
                {
                    continue;
                }
                // Example: "Q?|A|B|C|D" gives question "Q?" and answers A, B, C, D. A line with no
                // '|' gives no answers.
                string[] parts = line.Split('|');
                question_item.Add(new Question { question = parts[0], answers = parts.Skip(1).ToArray() });
            }
        }

        public void Save_Question(Question item)//Добавление вопроса в базу
        {
            question_item.Add(item);
            Save_Pool();
        }

        public void Save_Pool()//Запись всей базы обратно в файл
        {
            // Rewrites the whole file in the same "question|answer|…" form that the constructor
            // reads.
            File.WriteAllLines(file_name, question_item.Select(item => item.question + "|" + string.Join("|", item.answers)));
        }
    }
}
