using System.Collections.Generic;

namespace FamilyFued
{
    /// <summary>
    /// One survey question from Survey.xml, with its answers and their marks in file order.
    /// </summary>
    public class qa
    {
        public string Question;
        public List<string> Answers;
        public List<int> Marks;
    }
}
