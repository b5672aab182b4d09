using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TELLERA.Tests.Pages.Billing
{
  internal static class EPageActions
  {
    /// <summary>
    /// The button's click, as the user's; the page editor is not on screen, so PerformClick would
    /// not fire.
    /// </summary>
    public static void Click(Button pButton)
    {
      typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pButton, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// The words of an HTML report in reading order, single-spaced.
    /// </summary>
    public static string Words(string pHtml)
    {
      return Regex.Replace(Regex.Replace(pHtml, "<[^>]*>|&nbsp;", " "), @"\s+", " ");
    }
  }
}
