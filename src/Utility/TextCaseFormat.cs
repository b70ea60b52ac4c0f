/*
 * Enumerates five text case styles with explicit integer values 0 through 4.
 */
namespace Valtanix.Utility {
    public enum TextCaseFormat {
        Raw = 0,
        UpperCase = 1,
        LowerCase = 2,
        SentenceCase = 3,
        TitleCase = 4,
    }
}
