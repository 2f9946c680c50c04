/*
 * Covers the survey form, the help windows and the page's handling of an error that escapes a
 * handler. The survey test walks the validation order: name, email, then email format. It then
 * answers all fifteen questions and polls the catalog's data folder for up to about five seconds
 * until the response line appears.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace MapClient.Tests
{
    public class SurveyTests
    {
        [Fact]
        public void SurveyRefusesMistakesAndSendsAFullResponse()
        {
            using (var s = new Session())
            {
                Assert.Contains("MessageBox: Name can not be blank!", s.Run("click btnsurveySubmit"));
                s.Run("type textGivenname Grace Hopper");
                Assert.Contains("MessageBox: Email can not be blank!", s.Run("click btnsurveySubmit"));
                s.Run("type textEmailid grace@example");
                Assert.Contains("MessageBox: Enter a valid email.", s.Run("click btnsurveySubmit"));
                // rb1a and rb1d share a group, so the second click unchecks the first.
                s.Run("click rb1a", "click rb1d");
                Assert.Contains("checked=False", s.Run("show rb1a"));
                string letters = "abcdeabcdeabcde";
                // For question q the letter is letters[q-1], cycling a to e: q=2 gives rb2b, q=6
                // gives rb6a, q=15 gives rb15e.
                for (int q = 2; q <= 15; q++) s.Run("click rb" + q + letters[q - 1]);
                s.Run("type textEmailid grace.h@example.org");
                Assert.Contains("ChildWindow: inputSurvey shown", s.Run("click btnsurveySubmit"));
                Assert.Contains("ChildWindow: inputSurvey closed", s.Run("click OKButton"));
                // The data folder is copied without survey_responses.tsv, so the file exists only
                // once a response is written.
                string file = Path.Combine(Server.DataDir, "survey_responses.tsv");
                string line = null;
                for (int i = 0; i < 100 && line == null; i++, Thread.Sleep(50))
                    if (File.Exists(file)) line = File.ReadAllLines(file).FirstOrDefault(l => l.StartsWith("Grace Hopper\t"));
                // The line is tab-separated: name, email, then the checked button of each question
                // in order.
                Assert.Equal("Grace Hopper\tgrace.h@example.org\trb1d\trb2b\trb3c\trb4d\trb5e\trb6a\trb7b\trb8c\trb9d\trb10e\trb11a\trb12b\trb13c\trb14d\trb15e", line);
            }
        }

        [Fact]
        public void HelpWindowsOpenAndTheirOkClosesThem()
        {
            using (var s = new Session())
            {
                // Each entry pairs a help button with the window it opens, and the OK click closes
                // it again.
                foreach (var pair in new[] { "btnHelparea help_selectarea", "btnDatewebservices help_selectweb", "btnHelpkeyword help_selectkeywords" })
                {
                    var w = pair.Split(' ');
                    Assert.Contains("ChildWindow: " + w[1] + " shown", s.Run("click " + w[0]));
                    Assert.Contains("ChildWindow: " + w[1] + " closed", s.Run("click OKButton"));
                }
            }
        }

        [Fact]
        public void EscapedErrorIsReportedToThePageAndTheProgramGoesOn()
        {
            using (var s = new Session())
            {
                // Clicking button2 before any download raises a null-argument error. The page
                // reports it through a script throw, and it does not reach the host as unhandled.
                string shown = s.Run("click button2");
                Assert.Contains("Eval: throw new Error(\"Unhandled Error in Silverlight Application Value cannot be null.", shown);
                Assert.DoesNotContain("Unhandled: ", shown);
                // Typing afterwards still selects Turbidity, which shows the program keeps
                // working.
                s.Run("type tboTypeKeyword tu");
                Assert.Contains("[11] Turbidity (selected)", s.Run("show lbKeywords"));
            }
        }
    }
}
