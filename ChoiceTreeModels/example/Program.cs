/*
 * Builds a small decision tree in one context and saves it, then reads the tree back in a fresh
 * context. The start question offers two choices, and each choice leads to an outcome question.
 * The outcomes are saved first, so their stored IDs exist before the choices refer to them.
 */
using System;
using System.Linq;
using ChoiceTree.Models;

namespace ChoiceTree.Example
{
    // Adds a tree (a question with two choices, each leading to an outcome), then reads it back.
    class Program
    {
        static void Main()
        {
            int treeID;
            using (var db = new TreeDataEntities())
            {
                Question tea = Question.CreateQuestion(0), coffee = Question.CreateQuestion(0), start = Question.CreateQuestion(0);
                tea.questionText = "Put the kettle on.";
                coffee.questionText = "Grind the beans.";
                start.questionText = "Tea or coffee?";
                db.AddToQuestions(tea);
                db.AddToQuestions(coffee);
                // Without this save, the choices below would read questionID while it still held
                // the 0 passed to CreateQuestion.
                db.SaveChanges();

                db.AddToQuestions(start);
                foreach (var next in new[] { tea, coffee })
                {
                    // The choice keeps its next question only as an ID, which this save has
                    // already filled in.
                    Choice choice = Choice.CreateChoice(0, next == tea ? "Tea" : "Coffee", next.questionID);
                    // All three values are 0, because the links come from the navigation
                    // properties set below and SaveChanges turns them into keys.
                    QuestionChoice questionChoice = QuestionChoice.CreateQuestionChoice(0, 0, 0);
                    db.AddToChoices(choice);
                    db.AddToQuestionChoices(questionChoice);
                    questionChoice.Question = start;
                    questionChoice.Choice = choice;
                }
                Tree tree = Tree.CreateTree(0, "Drinks", 0);
                db.AddToTrees(tree);
                // Setting the navigation property instead of a key lets the save fill in the start
                // question's ID once it is stored.
                tree.Question = start;
                db.SaveChanges();
                // This is read after the save, so it holds the stored key, not the 0 given to
                // CreateTree.
                treeID = tree.treeID;
            }

            // A second context makes the read come from the database rather than from objects
            // already tracked.
            using (var db = new TreeDataEntities())
            {
                Tree tree = db.Trees.Where(t => t.treeID == treeID).First();
                Console.WriteLine("Tree {0} \"{1}\": {2}", tree.treeID, tree.treeName, tree.Question.questionText);
                foreach (QuestionChoice questionChoice in tree.Question.QuestionChoices)
                {
                    int nextQuestionID = questionChoice.Choice.nextQuestionID;
                    // The next question is known only by its ID, so it is fetched with a query
                    // here.
                    Question next = db.Questions.Where(q => q.questionID == nextQuestionID).First();
                    Console.WriteLine("  {0} -> {1}", questionChoice.Choice.choiceText, next.questionText);
                }
            }
        }
    }
}
