/*
 * Uses the entity context from outside the web app. One test checks that each of its three
 * constructors reaches the same demo data. The other checks that a tree wired only through
 * navigation properties saves with the right keys and reads back linked from both ends.
 */
using System.Configuration;
using System.Data.EntityClient;
using System.Linq;
using ChoiceTree.Models;
using Xunit;

namespace ChoiceTree.Models.Tests
{
    // The model library as another program uses it, against the database of the schema file.
    public class TreeDataEntitiesTests
    {
        [Fact]
        public void OpensByNameByConnectionStringAndByEntityConnection()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["TreeDataEntities"].ConnectionString;
            // The three contexts use the configured name, the raw connection string, and a ready
            // EntityConnection.
            var contexts = new[] { new TreeDataEntities(), new TreeDataEntities(connectionString), new TreeDataEntities(new EntityConnection(connectionString)) };
            foreach (TreeDataEntities db in contexts)
            {
                // Each context is disposed after its own query.
                using (db)
                {
                    Assert.Equal("Do you have a garden?", db.Trees.Where(t => t.treeID == 1).First().Question.questionText);
                }
            }
        }

        [Fact]
        public void AddsATreeAndReadsItBackThroughTheNavigationProperties()
        {
            int treeID;
            using (var db = new TreeDataEntities())
            {
                Question start = Question.CreateQuestion(0);
                start.questionText = "Left or right?";
                // Next question 1 is the demo tree's first question, which already exists, so no
                // earlier save is needed.
                Choice choice = Choice.CreateChoice(0, "Left", 1);
                QuestionChoice questionChoice = QuestionChoice.CreateQuestionChoice(0, 0, 0);
                Tree tree = Tree.CreateTree(0, "Turns", 0);
                db.AddToQuestions(start);
                db.AddToChoices(choice);
                db.AddToQuestionChoices(questionChoice);
                db.AddToTrees(tree);
                questionChoice.Question = start;
                questionChoice.Choice = choice;
                tree.Question = start;
                db.SaveChanges();
                treeID = tree.treeID;
                // The save copied the start question's new key into the tree's foreign key.
                Assert.Equal(start.questionID, tree.startingQuestionID);
            }

            using (var db = new TreeDataEntities())
            {
                Tree tree = db.Trees.Where(t => t.treeID == treeID).First();
                Assert.Equal("Turns", tree.treeName);
                Assert.Equal("Left or right?", tree.Question.questionText);
                QuestionChoice questionChoice = tree.Question.QuestionChoices.Single();
                Assert.Equal("Left", questionChoice.Choice.choiceText);
                Assert.Equal(1, questionChoice.Choice.nextQuestionID);
                // The context resolves each row to one object, so the link reads the same from
                // either end.
                Assert.Same(questionChoice, questionChoice.Choice.QuestionChoices.Single());
                Assert.Same(tree, tree.Question.Trees.Single());
            }
        }
    }
}
