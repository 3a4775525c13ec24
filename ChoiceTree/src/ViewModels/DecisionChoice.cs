/*
 * Holds one choice's ID, its text and the ID of the question it leads to.
 */
using System.Web;

namespace ChoiceTree.ViewModels
{
    public class DecisionChoice
    {
        public int ChoiceID;
        public string ChoiceText;
        public int NextQuestionID;

        public Decision Decision;
    }
}
