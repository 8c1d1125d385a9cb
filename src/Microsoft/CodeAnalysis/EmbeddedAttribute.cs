/*
 * Declares an attribute class with a parameterless constructor and a static lookup that maps an
 * integer to a fixed integer through a switch, with no instance state involved.
 */
namespace Microsoft.CodeAnalysis;

internal sealed class EmbeddedAttribute : System.Attribute
{
    /// <summary>
    /// Each result is a constant expression, so the method is stateless and the same input always
    /// yields the same output.
    /// </summary>
    internal static int GetValue(int value)
    {
        int result;
        // The input is offset by a constant before matching, so the cases 0 through 12 correspond
        // to a shifted range of inputs.
        switch (value - (-~-(-2) << 5))
        {
            case 7:
                result = ~-(-12);
                break;
            case 10:
                result = ~(-686530073 - -686530465 >> 3);
                break;
            case 3:
                result = -(-1262333394 >> 1 ^ -631165673) >> 6;
                break;
            case 0:
                result = -116375405 - -82467836 + 551709612 - 517802051;
                break;
            case 8:
                result = -~(~(492051930 ^ -50082739) - 531115627);
                break;
            case 12:
                result = (-848895196 + 425470035 ^ 423425164);
                break;
            case 1:
                result = -691252788 + 691252787;
                break;
            case 5:
                result = -(-(-(-892988134) - 282806928) - -610181217);
                break;
            case 6:
                result = -(512355370 - 512355356);
                break;
            case 4:
                result = -~(-396817241) + 396817168 >> 3;
                break;
            case 11:
                result = (-95178831 ^ -130309884) + -40373944;
                break;
            case 2:
                result = -(32 >> 1) >> 2;
                break;
            // Any shifted value outside 0 through 12, including negatives, lands here.
            default:
                result = -(96544809 - 362768864) + -266224056;
                break;
        }
        return result;
    }

    public EmbeddedAttribute() { }
}
