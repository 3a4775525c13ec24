/*
 * Calls the controllers and the Decision model directly, as MVC would, against the demo data. In
 * that data, tree one starts at question 1, whose choices lead to questions 2 and 3. Question 2
 * leads to 4 and 5, and 4 is an outcome.
 */
using System.Linq;
using System.Web.Mvc;
using ChoiceTree.Controllers;
using ChoiceTree.ViewModels;
using Xunit;

namespace ChoiceTree.Tests
{
    // Through the controllers as MVC calls them, against the demo tree of the schema file.
    public class ChoiceTreeTests
    {
        [Fact]
        public void HomePageShowsTheFirstQuestionOfTreeOne()
        {
            // The casts fail the test unless the action returns a view whose model is a Decision.
            var result = (ViewResult)new HomeController().Index();
            var decision = (Decision)result.Model;

            Assert.Equal("Demo", result.ViewData["Message"]);
            Assert.Equal(1, decision.QuestionID);
            Assert.Equal("Do you have a garden?", decision.QuestionText);
            // Both sequences are sorted before comparing, so the order in which choices come back
            // does not matter.
            Assert.Equal(new[] { "No", "Yes" }, decision.Choices.Select(c => c.ChoiceText).OrderBy(t => t));
            Assert.Equal(new[] { 2, 3 }, decision.Choices.Select(c => c.NextQuestionID).OrderBy(id => id));
        }

        [Fact]
        public void AChoiceLeadsToItsQuestionAndAnOutcomeHasNoChoices()
        {
            Decision next = Decision.GetDecisionFromQuestionID(2);
            Assert.Equal("Do you want to go for walks with your pet?", next.QuestionText);
            Assert.Equal(new[] { 4, 5 }, next.Choices.Select(c => c.NextQuestionID).OrderBy(id => id));

            Decision outcome = Decision.GetDecisionFromQuestionID(4);
            Assert.Equal(4, outcome.QuestionID);
            Assert.Equal("A dog would suit you.", outcome.QuestionText);
            // An outcome is a question with no choices, so its Decision has an empty list.
            Assert.Empty(outcome.Choices);
        }

        [Fact]
        public void AboutAndContactPagesSetTheirMessages()
        {
            Assert.Equal("Your app description page.", ((ViewResult)new HomeController().About()).ViewData["Message"]);
            Assert.Equal("Your contact page.", ((ViewResult)new HomeController().Contact()).ViewData["Message"]);
        }

        [Fact]
        public void DesignPagesAreViews()
        {
            Assert.IsType<ViewResult>(new DesignController().Index());
            Assert.IsType<ViewResult>(new DesignController().DragDrop());
        }
    }
}
