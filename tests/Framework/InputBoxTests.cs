/*
 * Answers a modal input box that refuses blanks from the Windows Forms idle loop: a blank answer
 * first, then a name once the refusal has been seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.Tests.Comms;
using Xunit;

namespace TELLERA.Tests.Framework
{
  public class InputBoxTests
  {
    [Fact]
    public void BlankAnswerIsRefusedWhereBlanksAreNotAllowed()
    {
      List<Exception> lErrors = new List<Exception>();
      using (IUInputBox lBox = EGFwk.Factory.NewUIInputBox("Name"))
      {
        lBox.AllowBlank = false;
        EventHandler lAnswer = (pSender, pArgs) =>
        {
          // Answers only while the box is shown with no result yet and no message box was answered
          // on this turn; once lErrors holds the blank-answer error, the answer switches from ""
          // to "List".
          if (!EGCommsScenario.AnswerMessageBox(lErrors) && ((Form)lBox).Visible && ((Form)lBox).DialogResult == DialogResult.None)
          {
            lBox.Answer = lErrors.Any(pError => pError.Message == ELFwk.BlankAnswerError) ? "List" : "";
            ((Form)lBox).AcceptButton.PerformClick();
          }
        };
        Application.Idle += lAnswer;
        try
        {
          Assert.True(lBox.Prompt());
        }
        finally
        {
          Application.Idle -= lAnswer;
        }
        Assert.Equal("List", lBox.Answer);
      }
    }
  }
}
