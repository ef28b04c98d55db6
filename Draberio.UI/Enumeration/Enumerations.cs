/*
 * Enumerations for where a message came from, the language and the gender, each starting with
 * Unknown.
 */
namespace Draberio.UI.Enumeration
{
	public enum EnumMessageOrigin
	{
		Unknown,
		Database,
		Dynamic,
		Application
	}
	public enum EnumLanguage
	{
		Unknown,
		English_UK,
		Afrikaans
	}
    public enum EnumGender
    {
        Unknown,
        Male,
        Female
    }
}
