/*
 * Matches a typed command against the constant strings in EasterEggs and reacts to the special
 * ones, mostly by printing a fixed message in red or blue through MSG.__. Only one command changes
 * shared state: it sets VarG.cipherEasterEgg outside mission mode, or makes Check return true
 * during a mission. Any other command, including null, matches no case and leaves Check returning
 * false.
 */
using UnityEngine;
using l = EasterEggs;

public partial class CommandsOther : MonoBehaviour
{

    /// <summary>
    /// Returns true only when the l._42_2 command is entered while VarG.ModeMission is true; every
    /// other input returns false.
    /// </summary>
    public static bool Check(string cmd)
    {
        // Starts false, so unmatched commands and all message-only cases report false.
        bool finish = false;

        // Case labels must be compile-time string constants, so every EasterEggs member used here
        // is a const; a null cmd matches none of them.
        switch(cmd)
        {
            case l._42_2:
                // In mission mode no message is shown and the flag stays unset; the command only
                // signals the caller through the return value.
                if (VarG.ModeMission == false)
                {
                    VarG.cipherEasterEgg = true;
                    MSG.__(l._42, MSGcolor.blue);
                }
                else
                {
                    finish = true;
                }
             
            break;

            // Some cases match one constant and print a different one (here l._69_0 prints l._69),
            // while others print the same constant they match.
            case l._69_0:
                MSG.__(l._69, MSGcolor.red);
            break;

            case l._87_0:
                MSG.__(l._87, MSGcolor.red);
            break;

            case l._84_9:
                MSG.__(l._84, MSGcolor.red);
            break;

            case l._9:
                MSG.__(l._9, MSGcolor.blue);
            break;

            case l._68:
                MSG.__(l._68, MSGcolor.red);
            break;

            case l._66:
                MSG.__(l._66, MSGcolor.blue);
            break;

            case l._65:
                MSG.__(l._65, MSGcolor.blue);
            break;

            case l._56:
                MSG.__(l._56, MSGcolor.red);
             break;

            case l._41:
                MSG.__(l._41, MSGcolor.blue);
            break;

            case l._26:
                MSG.__(l._26, MSGcolor.blue);
            break;

            case l._25:
                MSG.__(l._25, MSGcolor.blue);
            break;

            case l._24:
                MSG.__(l._24, MSGcolor.red);
            break;

            case l._23:
                MSG.__(l._23, MSGcolor.blue);
            break;

            case l._22:
                MSG.__(l._22, MSGcolor.red);
            break;

            case l._21:
                MSG.__(l._21, MSGcolor.blue);
            break;

            case l._20:
                MSG.__(l._20, MSGcolor.red);
            break;

            case l._19:
                MSG.__(l._19, MSGcolor.blue);
            break;

            case l._18:
                MSG.__(l._18, MSGcolor.red);
            break;

            case l._17:
                MSG.__(l._17, MSGcolor.blue);
            break;

            case l._16:
                MSG.__(l._16, MSGcolor.blue);
            break;

            case l._15:
                MSG.__(l._15, MSGcolor.red);
            break;

            case l._13:
                MSG.__(l._13, MSGcolor.blue);
            break;

            case l._12:
                MSG.__(l._12, MSGcolor.blue);
            break;

            case l._11:
                MSG.__(l._11, MSGcolor.blue);
            break;

            case l._10:
                MSG.__(l._10, MSGcolor.blue);
            break;

            case l._8:
                MSG.__(l._8, MSGcolor.red);
            break;

            case l._7:
                MSG.__(l._7, MSGcolor.blue);
            break;

            case l._6:
                MSG.__(l._6, MSGcolor.blue);
            break;

            case l._5:
                MSG.__(l._5, MSGcolor.red);
            break;

            case l._4:
                MSG.__(l._4, MSGcolor.red);
            break;

            case l._3:
                MSG.__(l._3, MSGcolor.blue);
            break;

            case l._2:
                MSG.__(l._2, MSGcolor.red);
            break;

            case l._1:
                MSG.__(l._1, MSGcolor.blue);
            break;

            case l._0:
                MSG.__(l._0, MSGcolor.blue);
            break;

            case l._102:
                MSG.__(l._102, MSGcolor.red);
            break;
        }

        // Reached after every case.
        return finish;
    }
}
