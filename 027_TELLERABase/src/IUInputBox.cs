/*
 * Describes an input prompt with settings for allowing blank answers and for maximum length.
 * Prompt returns a bool, and the text is exposed through Answer.
 */
namespace TELLERA.Base
{
	//==========================================================
	public interface IUInputBox
	{
		//-----------------------------------------------------
		bool	AllowBlank {get; set;}
		string	Answer {get; set;}
		int		MaxLength {get; set;}					
		//-----------------------------------------------------
		bool Prompt();
		/// <summary>
		/// This overload takes a default value.
		/// </summary>
		bool Prompt(string pDefault);
	}
	//==========================================================
}
