/*
 * Loads one question and its choices from the database into a view model. A tree ID resolves to
 * the tree's starting question. Both factories end in the private constructor, which opens its own
 * database context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ChoiceTree.Models;

namespace ChoiceTree.ViewModels
{
    public class Decision
    {
        public int QuestionID;
        public string QuestionText;
        public List<DecisionChoice> Choices;

        private Decision(int questionID)
        {
            using (var db = new TreeDataEntities())
            {
                Question q = db.Questions.Where(i => i.questionID == questionID).FirstOrDefault();
                QuestionID = questionID;
                QuestionText = q.questionText;
                Choices = new List<DecisionChoice>();
                foreach (var cc in q.QuestionChoices)
                {
                    // Each choice keeps NextQuestionID so a caller can load the following Decision
                    // through GetDecisionFromQuestionID.
                    Choices.Add(new DecisionChoice { ChoiceID = cc.Choice.choiceID, ChoiceText = cc.Choice.choiceText, NextQuestionID = cc.Choice.nextQuestionID });
                }
            }
        }
        public static Decision GetDecisionFromTreeID(int treeID)
        {
            int startQuestionID;
            using (var db = new TreeDataEntities())
            {
                Tree t = db.Trees.Where(i => i.treeID == treeID).FirstOrDefault();

                startQuestionID = t.startingQuestionID;
            }
            // The tree's context is already disposed here; the constructor opens a second one to
            // load the question.
            return new Decision(startQuestionID);
        }
        public static Decision GetDecisionFromQuestionID(int questionID)
        {
            return new Decision(questionID);
        }
    }
}
