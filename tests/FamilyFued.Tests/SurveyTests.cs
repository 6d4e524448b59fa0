using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using FamilyFued;
using Xunit;

namespace FamilyFued.Tests
{
    public class SurveyTests
    {
        /// <summary>
        /// Reads the shipped Survey.xml as MainWindow.initiateGame does: QuestionSet children by
        /// position (question, answer, mark), merged into one qa by identical question text.
        /// </summary>
        private static List<qa> LoadSurvey()
        {
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.Load(Path.Combine(AppContext.BaseDirectory, "Survey.xml"));
            List<qa> queAns = new List<qa>();
            foreach (XmlNode node in XmlDoc.GetElementsByTagName("QuestionSet"))
            {
                qa q = queAns.Find(r => r.Question.Equals(node.ChildNodes[0].InnerText));
                if (q == null)
                {
                    q = new qa { Question = node.ChildNodes[0].InnerText, Answers = new List<string>(), Marks = new List<int>() };
                    queAns.Add(q);
                }
                q.Answers.Add(node.ChildNodes[1].InnerText);
                q.Marks.Add(Convert.ToInt32(node.ChildNodes[2].InnerText));
            }
            return queAns;
        }

        [Fact]
        public void ShippedSurveyFitsTheBoard()
        {
            List<qa> queAns = LoadSurvey();

            // Six played questions (pairs A/B, C/D, E/F) and the tie-breaker held back last.
            Assert.Equal(7, queAns.Count);
            for (int i = 0; i < queAns.Count; i++)
            {
                qa q = queAns[i];
                Assert.Equal(q.Answers.Count, q.Marks.Count);
                Assert.InRange(q.Answers.Count, 1, 5);
                // The face-off gives control to the side whose round mark equals Marks[0].
                for (int j = 1; j < q.Marks.Count; j++)
                {
                    Assert.True(q.Marks[j - 1] >= q.Marks[j], "marks out of order in: " + q.Question);
                }
            }
            // The tie-breaker fills all five rows: setQuestion reads five answers for it. Question 6
            // has five as well, as the README's survey layout gives.
            Assert.Equal(5, queAns[5].Answers.Count);
            Assert.Equal(5, queAns[6].Answers.Count);
        }
    }
}
