/*
 * Input dialog whose Prompt overloads return a bool, with an optional default, the answer, and
 * blank, length and character rules, plus a password character.
 */
using System;

namespace TELLERA.AppFwk
{

    public interface IUInputBox : IUForm, IDisposable
    {

        bool Prompt();

        bool Prompt(string pDefault);


        bool AllowBlank { get; set; }

        string AllowedCharacters { get; set; }

        string Answer { get; set; }

        string DisallowedCharacters { get; set; }

        int MaxLength { get; set; }

        char PasswordChar { get; set; }

   }

}
