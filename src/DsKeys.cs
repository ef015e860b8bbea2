/*
 * Turns a key bit mask into bracketed key labels: the mask is XORed with a constant, and the label
 * of each low-12 bit left set is appended, lowest bit first.
 */
namespace _5genSearch;

public static class DsKeys
{
    /// <summary>
    /// Index i holds the label for bit i of the flipped mask.
    /// </summary>
    private static readonly string[] keyStrings = new string[12]
    {
        "[A]",
        "[B]",
        "[SELECT]",
        "[START]",
        "[→]",
        "[←]",
        "[↑]",
        "[↓]",
        "[R]",
        "[L]",
        "[X]",
        "[Y]"
    };

    public static string GetKeyString(this uint keyBit)
    {
        string text = "";
        keyBit ^= 12287u;
        for (int i = 0; i < 12; i++)
        {
            int keyMask = 1 << i;
            if ((keyBit & keyMask) != 0)
            {
                if (text == "")
                {
                    text += keyStrings[i];
                }
                else
                {
                    text += keyStrings[i];
                }
            }
        }
        // With no matching bit, a fallback label replaces the empty string.
        if ("" == text)
        {
            text = "無し";
        }
        return text;
    }
}
