/*
 * Converts text typed into a form's input box and shows the result in a result box. The click
 * handler reads the input and passes it by reference to DecodeText, then displays whatever string
 * the reference holds afterwards. DecodeText checks which marker strings, fetched from StringTable
 * by number, appear in the text, and takes one of three paths. One path strips a marker and the
 * last two characters, then decodes the rest as Base64 into UTF-8 text. The other two run long,
 * ordered chains of replacements. If no marker matches, or any step throws, the text keeps its
 * last assigned value.
 */
using System;
using System.Text;
using Lotus.Domino;
using System.Windows.Forms;

namespace TalreVel
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Passes the entered text through DecodeText and shows what comes back.
        /// </summary>
        private void decodeButton_Click(object sender, EventArgs e)
        {
            // The input is copied into a local, so DecodeText can reassign it through ref without
            // touching the input box; the box keeps what the user typed.
            string text = inputTextBox.Text;
            // Because the parameter is ref, every reassignment inside DecodeText is visible here.
            // When no marker matches, or an exception is swallowed before the first reassignment,
            // the local still equals the input, so the result box simply echoes it.
            DecodeText(ref text);
            resultTextBox.Text = text;
        }

        /// <summary>
        /// Rewrites text in place and returns nothing. Callers see the outcome only through the ref
        /// argument. Every lookup string comes from StringTable.Get by number, so any change to
        /// those entries changes the output here. It never throws: failures are caught and leave
        /// text as last assigned.
        /// </summary>
        private void DecodeText(ref string text)
        {
            // The empty catch below absorbs any exception from StringTable.Get, IndexOf, Replace,
            // Substring or Convert.FromBase64String. In the Base64 branch, text is assigned only
            // at the very end, so a failure there leaves the caller's string untouched. In the
            // replacement chains, text is reassigned after every step, so a failure partway leaves
            // the replacements done up to that point.
            try
            {
                // IndexOf with a string argument compares using the current culture, while Replace
                // matches ordinally and case-sensitively. A check and the matching Replace can
                // therefore disagree on some inputs.
                bool notFound = text.IndexOf(StringTable.Get(37733)) < 0;
                // These two locals are used only by the Base64 branch. They hold the intermediate
                // results there, so text stays unchanged until decoding has succeeded.
                string base64Text;
                byte[] decodedBytes;
                // The Base64 branch runs whenever marker 37733 occurs anywhere in the text. It
                // takes priority over both replacement chains, which are only checked in the else
                // branch.
                if (!notFound)
                {
                    // Replace removes every occurrence of the marker, not only the first. The
                    // marker therefore does not have to sit at a fixed position, and markers in
                    // the middle of the text are removed too.
                    base64Text = text.Replace(StringTable.Get(37733), "");
                    // Drops the final two characters of what remains. For example, ten remaining
                    // characters leave eight for decoding. If fewer than two remain, Substring
                    // gets a negative length and throws ArgumentOutOfRangeException, which the
                    // catch absorbs with text unchanged.
                    base64Text = base64Text.Substring(0, base64Text.Length - 2);
                    // FromBase64String throws FormatException on characters outside the Base64
                    // alphabet, or on a length that is not a multiple of four once whitespace is
                    // ignored. As a worked case, eight unpadded characters decode to six bytes. A
                    // failure here is absorbed and text is not modified.
                    decodedBytes = Convert.FromBase64String(base64Text);
                    // This is the only assignment to text in this branch. With the default
                    // Encoding.UTF8, byte sequences that are not valid UTF-8 become U+FFFD
                    // replacement characters instead of throwing, so any bytes that decode are
                    // accepted.
                    text = Encoding.UTF8.GetString(decodedBytes);
                }
                else
                {
                    // Reached only when marker 37733 is absent. Marker 37754 decides between the
                    // two replacement chains: if present, the nested check below runs; if absent,
                    // the else branch tests marker 33186.
                    notFound = text.IndexOf(StringTable.Get(37754)) < 0;
                    if (!notFound)
                    {
                        // Both 37754 and 37775 must be present for this chain to run. If only
                        // 37754 occurs, there is no else here, so nothing is replaced and the text
                        // comes back unchanged.
                        notFound = text.IndexOf(StringTable.Get(37775)) < 0;
                        if (!notFound)
                        {
                            // Removes marker 37775 before any pair runs, so later patterns never
                            // see it. Each Replace works on the output of the one before, so order
                            // matters. For example, if an early pair turns A into B and a later
                            // pair turns B into C, an A ends as C; swapped, it would end as B.
                            // Reorder or insert pairs with that in mind.
                            text = text.Replace(StringTable.Get(37775), "");
                            text = text.Replace(StringTable.Get(37778), StringTable.Get(37787));
                            text = text.Replace(StringTable.Get(37790), StringTable.Get(37799));
                            text = text.Replace(StringTable.Get(37802), StringTable.Get(37811));
                            text = text.Replace(StringTable.Get(37814), StringTable.Get(37823));
                            text = text.Replace(StringTable.Get(37826), StringTable.Get(37835));
                            text = text.Replace(StringTable.Get(37838), StringTable.Get(37847));
                            text = text.Replace(StringTable.Get(37850), StringTable.Get(37859));
                            text = text.Replace(StringTable.Get(37862), StringTable.Get(37871));
                            text = text.Replace(StringTable.Get(37874), StringTable.Get(37883));
                            text = text.Replace(StringTable.Get(37886), StringTable.Get(37895));
                            text = text.Replace(StringTable.Get(37898), StringTable.Get(37907));
                            text = text.Replace(StringTable.Get(37910), StringTable.Get(37919));
                            // Pairs whose target is the empty string delete every match outright
                            // rather than substituting it. Removal shortens the text and can join
                            // neighbouring pieces, which later patterns in the chain may then
                            // match.
                            text = text.Replace(StringTable.Get(37922), "");
                            text = text.Replace(StringTable.Get(37931), StringTable.Get(37940));
                            text = text.Replace(StringTable.Get(37943), StringTable.Get(37952));
                            text = text.Replace(StringTable.Get(37955), StringTable.Get(37964));
                            text = text.Replace(StringTable.Get(37967), StringTable.Get(37976));
                            text = text.Replace(StringTable.Get(37979), StringTable.Get(37988));
                            text = text.Replace(StringTable.Get(37991), StringTable.Get(38000));
                            text = text.Replace(StringTable.Get(38003), StringTable.Get(38012));
                            text = text.Replace(StringTable.Get(38015), StringTable.Get(38024));
                            text = text.Replace(StringTable.Get(38027), StringTable.Get(38036));
                            text = text.Replace(StringTable.Get(38039), StringTable.Get(38048));
                            text = text.Replace(StringTable.Get(38051), StringTable.Get(38060));
                            text = text.Replace(StringTable.Get(38063), StringTable.Get(38072));
                            text = text.Replace(StringTable.Get(38075), StringTable.Get(38084));
                            text = text.Replace(StringTable.Get(38087), StringTable.Get(38096));
                            text = text.Replace(StringTable.Get(38099), StringTable.Get(38108));
                            text = text.Replace(StringTable.Get(38111), StringTable.Get(38120));
                            text = text.Replace(StringTable.Get(38123), StringTable.Get(38132));
                            text = text.Replace(StringTable.Get(38135), StringTable.Get(38144));
                            text = text.Replace(StringTable.Get(38147), StringTable.Get(38156));
                            text = text.Replace(StringTable.Get(38159), StringTable.Get(38168));
                            text = text.Replace(StringTable.Get(38171), StringTable.Get(38180));
                            text = text.Replace(StringTable.Get(38183), StringTable.Get(38192));
                            text = text.Replace(StringTable.Get(38195), StringTable.Get(38204));
                            text = text.Replace(StringTable.Get(38207), StringTable.Get(38216));
                            text = text.Replace(StringTable.Get(38219), StringTable.Get(38228));
                            text = text.Replace(StringTable.Get(38231), StringTable.Get(38240));
                            text = text.Replace(StringTable.Get(38243), StringTable.Get(38252));
                            text = text.Replace(StringTable.Get(38255), StringTable.Get(38264));
                            text = text.Replace(StringTable.Get(38267), StringTable.Get(38276));
                            text = text.Replace(StringTable.Get(38279), StringTable.Get(38288));
                            text = text.Replace(StringTable.Get(38291), StringTable.Get(38300));
                            text = text.Replace(StringTable.Get(38303), StringTable.Get(38312));
                            text = text.Replace(StringTable.Get(38315), StringTable.Get(38324));
                            text = text.Replace(StringTable.Get(38327), StringTable.Get(38336));
                            text = text.Replace(StringTable.Get(38339), StringTable.Get(38348));
                            text = text.Replace(StringTable.Get(38351), StringTable.Get(38360));
                            text = text.Replace(StringTable.Get(38363), StringTable.Get(38372));
                            text = text.Replace(StringTable.Get(38375), StringTable.Get(38384));
                            text = text.Replace(StringTable.Get(38387), StringTable.Get(38396));
                            text = text.Replace(StringTable.Get(38399), StringTable.Get(38408));
                            text = text.Replace(StringTable.Get(38411), StringTable.Get(38420));
                            // Another deletion in the middle of the chain. Every pair after it
                            // sees the text without these matches, so moving this line changes
                            // what the later patterns can find.
                            text = text.Replace(StringTable.Get(38423), "");
                            text = text.Replace(StringTable.Get(38432), StringTable.Get(38441));
                            text = text.Replace(StringTable.Get(38444), StringTable.Get(38453));
                            text = text.Replace(StringTable.Get(38456), StringTable.Get(38465));
                            text = text.Replace(StringTable.Get(38468), StringTable.Get(38477));
                            text = text.Replace(StringTable.Get(38480), StringTable.Get(38489));
                            text = text.Replace(StringTable.Get(38492), StringTable.Get(38501));
                            text = text.Replace(StringTable.Get(38504), StringTable.Get(38513));
                            text = text.Replace(StringTable.Get(38516), StringTable.Get(38525));
                            text = text.Replace(StringTable.Get(38528), StringTable.Get(38537));
                            text = text.Replace(StringTable.Get(38540), StringTable.Get(38549));
                            text = text.Replace(StringTable.Get(38552), StringTable.Get(38561));
                            text = text.Replace(StringTable.Get(38564), StringTable.Get(38573));
                            text = text.Replace(StringTable.Get(38576), StringTable.Get(38585));
                            text = text.Replace(StringTable.Get(38588), StringTable.Get(38597));
                            text = text.Replace(StringTable.Get(38600), StringTable.Get(38609));
                            text = text.Replace(StringTable.Get(38612), StringTable.Get(38621));
                            text = text.Replace(StringTable.Get(38624), StringTable.Get(38633));
                            text = text.Replace(StringTable.Get(38636), StringTable.Get(38645));
                            text = text.Replace(StringTable.Get(38648), StringTable.Get(38657));
                            text = text.Replace(StringTable.Get(38660), StringTable.Get(38669));
                            text = text.Replace(StringTable.Get(38672), StringTable.Get(38681));
                            text = text.Replace(StringTable.Get(38684), StringTable.Get(38693));
                            text = text.Replace(StringTable.Get(38696), StringTable.Get(38705));
                            text = text.Replace(StringTable.Get(38708), StringTable.Get(38717));
                            text = text.Replace(StringTable.Get(38720), StringTable.Get(38729));
                            text = text.Replace(StringTable.Get(38732), StringTable.Get(38741));
                            text = text.Replace(StringTable.Get(38744), StringTable.Get(38753));
                            text = text.Replace(StringTable.Get(38756), StringTable.Get(38765));
                            text = text.Replace(StringTable.Get(38768), StringTable.Get(38777));
                            text = text.Replace(StringTable.Get(38780), StringTable.Get(38789));
                            text = text.Replace(StringTable.Get(38792), StringTable.Get(38801));
                            text = text.Replace(StringTable.Get(38804), StringTable.Get(38813));
                            text = text.Replace(StringTable.Get(38816), StringTable.Get(38825));
                            text = text.Replace(StringTable.Get(38828), StringTable.Get(38837));
                            text = text.Replace(StringTable.Get(38840), StringTable.Get(38849));
                            text = text.Replace(StringTable.Get(38852), StringTable.Get(38861));
                            text = text.Replace(StringTable.Get(38864), StringTable.Get(38873));
                            text = text.Replace(StringTable.Get(38876), StringTable.Get(38885));
                            text = text.Replace(StringTable.Get(38888), StringTable.Get(38897));
                            text = text.Replace(StringTable.Get(38900), StringTable.Get(38909));
                            // The last two steps before the final mapping are deletions. Entry
                            // 38931 is removed here, yet the other chain uses that same entry as a
                            // replacement target, so its meaning depends on the path taken.
                            text = text.Replace(StringTable.Get(38912), "");
                            text = text.Replace(StringTable.Get(38931), "");

                            // Runs last, so it also converts any 27489 created by the earlier
                            // replacements in this chain, not only those present in the original
                            // input.
                            text = text.Replace(StringTable.Get(27489), StringTable.Get(1));
                        }
                    }
                    else
                    {
                        // Reached when neither 37733 nor 37754 occurs. If 33186 is also missing,
                        // no branch applies and the text is returned exactly as entered.
                        notFound = text.IndexOf(StringTable.Get(33186)) < 0;
                        if (!notFound)
                        {
                            // Most targets in this chain are the same StringTable entries used as
                            // targets in the first chain, such as 38360 or 38372. Editing one of
                            // those shared entries changes the output of both chains at once.
                            text = text.Replace(StringTable.Get(38934), StringTable.Get(38931));
                            text = text.Replace(StringTable.Get(38945), StringTable.Get(38360));
                            text = text.Replace(StringTable.Get(38956), StringTable.Get(38372));
                            text = text.Replace(StringTable.Get(38967), StringTable.Get(38384));
                            text = text.Replace(StringTable.Get(38978), StringTable.Get(38396));
                            text = text.Replace(StringTable.Get(38989), StringTable.Get(38408));
                            text = text.Replace(StringTable.Get(39000), StringTable.Get(38420));
                            text = text.Replace(StringTable.Get(39011), StringTable.Get(38441));
                            text = text.Replace(StringTable.Get(39022), StringTable.Get(38453));
                            text = text.Replace(StringTable.Get(39033), StringTable.Get(38465));
                            text = text.Replace(StringTable.Get(39044), StringTable.Get(38477));
                            text = text.Replace(StringTable.Get(39055), StringTable.Get(38489));
                            // Deletions are interleaved with substitutions, so later patterns run
                            // on the shortened text. As in the other chain, the order of the lines
                            // decides the result.
                            text = text.Replace(StringTable.Get(39066), "");
                            text = text.Replace(StringTable.Get(39077), StringTable.Get(38537));
                            text = text.Replace(StringTable.Get(39088), StringTable.Get(38549));
                            text = text.Replace(StringTable.Get(39099), StringTable.Get(38561));
                            text = text.Replace(StringTable.Get(39110), StringTable.Get(38573));
                            text = text.Replace(StringTable.Get(39121), StringTable.Get(38585));
                            text = text.Replace(StringTable.Get(39132), StringTable.Get(38597));
                            text = text.Replace(StringTable.Get(39143), "");
                            text = text.Replace(StringTable.Get(39154), StringTable.Get(38621));
                            text = text.Replace(StringTable.Get(39165), StringTable.Get(38633));
                            text = text.Replace(StringTable.Get(39176), StringTable.Get(38645));
                            text = text.Replace(StringTable.Get(39187), StringTable.Get(38657));
                            text = text.Replace(StringTable.Get(39198), StringTable.Get(38669));
                            text = text.Replace(StringTable.Get(39209), StringTable.Get(38681));
                            text = text.Replace(StringTable.Get(39220), StringTable.Get(38693));
                            text = text.Replace(StringTable.Get(39231), StringTable.Get(38705));
                            text = text.Replace(StringTable.Get(39242), StringTable.Get(38717));
                            text = text.Replace(StringTable.Get(39253), StringTable.Get(38931));
                            text = text.Replace(StringTable.Get(39264), StringTable.Get(38741));
                            text = text.Replace(StringTable.Get(39275), StringTable.Get(38753));
                            text = text.Replace(StringTable.Get(39286), StringTable.Get(38765));
                            text = text.Replace(StringTable.Get(39297), StringTable.Get(38777));
                            text = text.Replace(StringTable.Get(39308), StringTable.Get(38789));
                            text = text.Replace(StringTable.Get(39319), StringTable.Get(38801));
                            text = text.Replace(StringTable.Get(39330), "");
                            text = text.Replace(StringTable.Get(39341), StringTable.Get(38825));
                            text = text.Replace(StringTable.Get(39352), StringTable.Get(38837));
                            text = text.Replace(StringTable.Get(39363), StringTable.Get(38849));
                            text = text.Replace(StringTable.Get(39374), StringTable.Get(38861));
                            text = text.Replace(StringTable.Get(39385), StringTable.Get(38873));
                            text = text.Replace(StringTable.Get(39396), StringTable.Get(38909));
                            // A run of deletions follows, broken only by a few substitutions to
                            // 37895, 27492 and 38084. All of them work on the text produced by the
                            // substitutions above.
                            text = text.Replace(StringTable.Get(39407), "");
                            text = text.Replace(StringTable.Get(39418), "");
                            text = text.Replace(StringTable.Get(39429), "");
                            text = text.Replace(StringTable.Get(39440), "");
                            text = text.Replace(StringTable.Get(39451), "");
                            text = text.Replace(StringTable.Get(39462), "");
                            text = text.Replace(StringTable.Get(39473), "");
                            text = text.Replace(StringTable.Get(39484), StringTable.Get(37895));
                            text = text.Replace(StringTable.Get(39495), "");
                            text = text.Replace(StringTable.Get(39506), "");
                            text = text.Replace(StringTable.Get(39517), StringTable.Get(27492));
                            text = text.Replace(StringTable.Get(39528), "");
                            text = text.Replace(StringTable.Get(39539), "");
                            text = text.Replace(StringTable.Get(39550), "");
                            text = text.Replace(StringTable.Get(39561), "");
                            text = text.Replace(StringTable.Get(39572), "");
                            text = text.Replace(StringTable.Get(39583), "");
                            text = text.Replace(StringTable.Get(39594), "");
                            text = text.Replace(StringTable.Get(39605), "");
                            text = text.Replace(StringTable.Get(39616), "");
                            text = text.Replace(StringTable.Get(39627), StringTable.Get(38084));
                            text = text.Replace(StringTable.Get(39638), "");
                            text = text.Replace(StringTable.Get(39649), "");
                            text = text.Replace(StringTable.Get(39660), "");
                            // From here on, most pairs map to entries not used as targets earlier.
                            // Some of these, namely 33186, 37775 and 27489, serve as markers or
                            // inputs elsewhere in this method. Because of that, the result can
                            // contain a marker, and pressing decode again on it may take a
                            // different branch.
                            text = text.Replace(StringTable.Get(39671), StringTable.Get(39682));
                            text = text.Replace(StringTable.Get(39685), StringTable.Get(7632));
                            text = text.Replace(StringTable.Get(39696), StringTable.Get(39707));
                            text = text.Replace(StringTable.Get(39710), StringTable.Get(39721));
                            text = text.Replace(StringTable.Get(39724), StringTable.Get(27489));
                            text = text.Replace(StringTable.Get(39735), StringTable.Get(39746));
                            text = text.Replace(StringTable.Get(39751), StringTable.Get(39762));
                            text = text.Replace(StringTable.Get(39765), StringTable.Get(33130));
                            text = text.Replace(StringTable.Get(39776), StringTable.Get(39787));
                            text = text.Replace(StringTable.Get(39790), StringTable.Get(39801));
                            text = text.Replace(StringTable.Get(39804), StringTable.Get(39815));
                            // The target here is the very marker that selected this branch. It is
                            // produced only after the branch has already been chosen, so it does
                            // not change the current pass.
                            text = text.Replace(StringTable.Get(39818), StringTable.Get(33186));
                            text = text.Replace(StringTable.Get(39829), StringTable.Get(35542));
                            text = text.Replace(StringTable.Get(39840), StringTable.Get(37696));
                            text = text.Replace(StringTable.Get(39851), StringTable.Get(33286));
                            text = text.Replace(StringTable.Get(39862), StringTable.Get(37775));
                            text = text.Replace(StringTable.Get(39873), StringTable.Get(33133));
                            text = text.Replace(StringTable.Get(39884), StringTable.Get(39895));
                            text = text.Replace(StringTable.Get(39898), StringTable.Get(39909));
                            text = text.Replace(StringTable.Get(39912), StringTable.Get(39923));
                            // The final step is a deletion. Nothing runs after it, so the text as
                            // it stands is what the caller receives through the ref parameter.
                            text = text.Replace(StringTable.Get(39926), "");
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
