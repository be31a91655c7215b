using System;
using System.Windows.Forms;
using PSTPrineTix.UI;
using RegistryHelp;
using Microsoft.Identity.Client;
using Aspose.Email.Mapi;
using Microsoft.Win32;
using SautinSoft;
using NReco.PdfGenerator;
namespace PSTPrineTix
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// To convert encoded html string to normal html format
        /// </summary>
        private void HTMLReplacement(ref string str)
        {
            // Any exception is swallowed and the caller gets no signal. Because str is passed by
            // ref and reassigned after every Replace, a failure partway through leaves the caller
            // holding a partly decoded string. A null str throws on the first IndexOf and comes
            // back still null.
            try
            {
                //To replace special characters to its respective html format
                if (str.IndexOf("html>", 0, StringComparison.OrdinalIgnoreCase) >= 0 || str.IndexOf("head>", 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    if (str.IndexOf("body>", 0, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Replace is ordinal and case-sensitive, so entity names must match
                        // exactly. "&Aring;" and "&aring;" are separate rules, and "&LT;" is never
                        // decoded. Entities are matched by name only, so numeric forms such as
                        // "&#60;" pass through unchanged. The body is already html, so "&lt;" and
                        // "&gt;" stay escaped: decoding them would turn the sender's text into
                        // markup.
                        // "&nbsp;" becomes an ordinary space. Runs of these may therefore collapse
                        // into one space when the exported HTML is rendered.
                        str = str.Replace("&nbsp;", " ");
                        str = str.Replace("&copy;", "©");
                        str = str.Replace("&euro;", "€");
                        str = str.Replace("&reg;", "®");
                        str = str.Replace("&cent;", "¢");
                        str = str.Replace("&trade;", "™");
                        str = str.Replace("&checkmark;", "✓");
                        str = str.Replace("&plusmn;", "±");
                        str = str.Replace("&times;", "×");
                        str = str.Replace("&radic;", "√");
                        str = str.Replace("&micro;", "μ");
                        str = str.Replace("&yen;", "¥");
                        str = str.Replace("&Yuml;", "Ÿ");
                        str = str.Replace("&frac13;", "⅓");
                        str = str.Replace("&ge;", "≥");
                        // "&yen;", "&Yuml;", "&ge;" and "&Ccedil;" each appear twice before the
                        // &amp; step. The second Replace finds nothing the first one missed, so
                        // either copy can go without changing the output.
                        str = str.Replace("&yen;", "¥");
                        str = str.Replace("&Yuml;", "Ÿ");
                        str = str.Replace("&THORN;", "Þ");
                        str = str.Replace("&Aring;", "Å");
                        str = str.Replace("&Uuml;", "Ü");
                        str = str.Replace("&aacute;", "á");
                        str = str.Replace("&acirc;", "â");
                        str = str.Replace("&aelig;", "æ");
                        str = str.Replace("&agrave;", "à");
                        str = str.Replace("&apos;", "'");
                        str = str.Replace("&aring;", "å");
                        str = str.Replace("&atilde;", "ã");
                        str = str.Replace("&auml;", "ä");
                        str = str.Replace("&bdquo;", "„");
                        str = str.Replace("&brvbar;", "¦");
                        str = str.Replace("&bull;", "•");
                        str = str.Replace("&ccedil;", "ç");
                        str = str.Replace("&cedil;", "¸");
                        str = str.Replace("&circ;", "ˆ");
                        str = str.Replace("&clubs;", "♣");
                        str = str.Replace("&cong;", "≅");
                        str = str.Replace("&crarr;", "↵");
                        str = str.Replace("&cup;", "∪");
                        str = str.Replace("&curren;", "¤");
                        str = str.Replace("&dagger;", "†");
                        str = str.Replace("&Dagger;", "‡");
                        str = str.Replace("&darr;", "↓");
                        str = str.Replace("&dArr;", "⇓");
                        str = str.Replace("&deg;", "°");
                        str = str.Replace("&iquest;", "¿");
                        str = str.Replace("&diams;", "♦");
                        str = str.Replace("&divide;", "÷");
                        str = str.Replace("&eacute;", "é");
                        str = str.Replace("&ecirc;", "ê");
                        str = str.Replace("&egrave;", "è");
                        str = str.Replace("&empty;", "∅");
                        // "&emsp;" and "&ensp;" are both mapped to the same space string here, so
                        // their different widths are not kept.
                        str = str.Replace("&emsp;", " ");
                        str = str.Replace("&ensp;", " ");
                        str = str.Replace("&epsilon;", "ε");
                        str = str.Replace("&equiv;", "≡");
                        str = str.Replace("&eta;", "η");
                        str = str.Replace("&eth;", "ð");
                        str = str.Replace("&euml;", "ë");
                        str = str.Replace("&exist;", "∃");
                        str = str.Replace("&fnof;", "ƒ");
                        str = str.Replace("&forall;", "∀");
                        str = str.Replace("&frac12;", "½");
                        str = str.Replace("&frac14;", "¼");
                        str = str.Replace("&frac34;", "¾");
                        str = str.Replace("&frasl;", "⁄");
                        str = str.Replace("&gamma;", "γ");
                        str = str.Replace("&ge;", "≥");
                        str = str.Replace("&harr;", "↔");
                        str = str.Replace("&hArr;", "⇔");
                        str = str.Replace("&hearts;", "♥");
                        str = str.Replace("&hellip;", "…");
                        str = str.Replace("&iacute;", "í");
                        str = str.Replace("&icirc;", "î");
                        str = str.Replace("&iexcl;", "¡");
                        str = str.Replace("&igrave;", "ì");
                        str = str.Replace("&image;", "ℑ");
                        str = str.Replace("&infin;", "∞");
                        str = str.Replace("&int;", "∫");
                        str = str.Replace("&iota;", "ι");
                        str = str.Replace("&iuml;", "ï");
                        str = str.Replace("&kappa;", "κ");
                        str = str.Replace("&Agrave;", "À");
                        str = str.Replace("&Alpha;", "Α");
                        str = str.Replace("&Beta;", "Β");
                        str = str.Replace("&Atilde;", "Ã");
                        str = str.Replace("&Auml;", "Ä");
                        str = str.Replace("&Ccedil;", "Ç");
                        str = str.Replace("&Chi;", "Χ");
                        str = str.Replace("&Delta;", "Δ");
                        str = str.Replace("&Egrave;", "È");
                        str = str.Replace("&Eta;", "Η");
                        str = str.Replace("&Eacute;", "É");
                        str = str.Replace("&Ccedil;", "Ç");
                        str = str.Replace("&Epsilon;", "Ε");
                        str = str.Replace("&Euml;", "Ë");
                        // This is the last entity rule of this branch. Entities that appear
                        // only in the other branch, such as "&Iacute;" or "&larr;", stay encoded
                        // when the input already has real html or head tags.
                        str = str.Replace("&Gamma;", "Γ");
                        // "&amp;" is decoded last, so an entity that it uncovers, such as
                        // "&amp;gt;", is not decoded a second time.
                        str = str.Replace("&amp;", "&");
                    }
                }
                else
                {
                    //To replace special characters to its respective html format
                    if (str.IndexOf("&lt;html&gt;", 0) >= 0)
                    {
                        // This branch runs only when neither "html>" nor "head>" appears literally
                        // in any letter case. The whole document then has to be entity-encoded,
                        // with "&lt;html&gt;" found, case-sensitively, anywhere, also at its start.
                        str = str.Replace("&lt;", "<");
                        str = str.Replace("&gt;", ">");
                        str = str.Replace("&nbsp;", " ");
                        str = str.Replace("&copy;", "©");
                        str = str.Replace("&euro;", "€");
                        str = str.Replace("&reg;", "®");
                        str = str.Replace("&cent;", "¢");
                        str = str.Replace("&trade;", "™");
                        str = str.Replace("&checkmark;", "✓");
                        str = str.Replace("&plusmn;", "±");
                        str = str.Replace("&times;", "×");
                        str = str.Replace("&radic;", "√");
                        str = str.Replace("&micro;", "μ");
                        str = str.Replace("&yen;", "¥");
                        str = str.Replace("&Yuml;", "Ÿ");
                        str = str.Replace("&frac13;", "⅓");
                        str = str.Replace("&ge;", "≥");
                        str = str.Replace("&yen;", "¥");
                        str = str.Replace("&Yuml;", "Ÿ");
                        str = str.Replace("&THORN;", "Þ");
                        str = str.Replace("&Aring;", "Å");
                        str = str.Replace("&Uuml;", "Ü");
                        str = str.Replace("&aacute;", "á");
                        str = str.Replace("&acirc;", "â");
                        str = str.Replace("&aelig;", "æ");
                        str = str.Replace("&agrave;", "à");
                        str = str.Replace("&apos;", "'");
                        str = str.Replace("&aring;", "å");
                        str = str.Replace("&atilde;", "ã");
                        str = str.Replace("&auml;", "ä");
                        str = str.Replace("&bdquo;", "„");
                        str = str.Replace("&brvbar;", "¦");
                        str = str.Replace("&bull;", "•");
                        str = str.Replace("&ccedil;", "ç");
                        str = str.Replace("&cedil;", "¸");
                        str = str.Replace("&circ;", "ˆ");
                        str = str.Replace("&clubs;", "♣");
                        str = str.Replace("&cong;", "≅");
                        str = str.Replace("&crarr;", "↵");
                        str = str.Replace("&cup;", "∪");
                        str = str.Replace("&curren;", "¤");
                        str = str.Replace("&dagger;", "†");
                        str = str.Replace("&Dagger;", "‡");
                        str = str.Replace("&darr;", "↓");
                        str = str.Replace("&dArr;", "⇓");
                        str = str.Replace("&deg;", "°");
                        str = str.Replace("&iquest;", "¿");
                        str = str.Replace("&diams;", "♦");
                        str = str.Replace("&divide;", "÷");
                        str = str.Replace("&eacute;", "é");
                        str = str.Replace("&ecirc;", "ê");
                        str = str.Replace("&egrave;", "è");
                        str = str.Replace("&empty;", "∅");
                        str = str.Replace("&emsp;", " ");
                        str = str.Replace("&ensp;", " ");
                        str = str.Replace("&epsilon;", "ε");
                        str = str.Replace("&equiv;", "≡");
                        str = str.Replace("&eta;", "η");
                        str = str.Replace("&eth;", "ð");
                        str = str.Replace("&euml;", "ë");
                        str = str.Replace("&exist;", "∃");
                        str = str.Replace("&fnof;", "ƒ");
                        str = str.Replace("&forall;", "∀");
                        str = str.Replace("&frac12;", "½");
                        str = str.Replace("&frac14;", "¼");
                        str = str.Replace("&frac34;", "¾");
                        str = str.Replace("&frasl;", "⁄");
                        str = str.Replace("&gamma;", "γ");
                        str = str.Replace("&ge;", "≥");
                        str = str.Replace("&gt;", ">");
                        str = str.Replace("&harr;", "↔");
                        str = str.Replace("&hArr;", "⇔");
                        str = str.Replace("&hearts;", "♥");
                        str = str.Replace("&hellip;", "…");
                        str = str.Replace("&iacute;", "í");
                        str = str.Replace("&icirc;", "î");
                        str = str.Replace("&iexcl;", "¡");
                        str = str.Replace("&igrave;", "ì");
                        str = str.Replace("&image;", "ℑ");
                        str = str.Replace("&infin;", "∞");
                        str = str.Replace("&int;", "∫");
                        str = str.Replace("&iota;", "ι");
                        str = str.Replace("&iuml;", "ï");
                        str = str.Replace("&kappa;", "κ");
                        str = str.Replace("&Agrave;", "À");
                        str = str.Replace("&Alpha;", "Α");
                        str = str.Replace("&Beta;", "Β");
                        str = str.Replace("&Atilde;", "Ã");
                        str = str.Replace("&Auml;", "Ä");
                        str = str.Replace("&Ccedil;", "Ç");
                        str = str.Replace("&Chi;", "Χ");
                        str = str.Replace("&Delta;", "Δ");
                        str = str.Replace("&Egrave;", "È");
                        str = str.Replace("&Eta;", "Η");
                        str = str.Replace("&Eacute;", "É");
                        str = str.Replace("&Ccedil;", "Ç");
                        str = str.Replace("&Epsilon;", "Ε");
                        // This repeats the &apos; rule above and finds nothing that one missed.
                        str = str.Replace("&apos;", "'");
                        str = str.Replace("&Gamma;", "Γ");
                        str = str.Replace("&Iacute;", "Í");
                        str = str.Replace("&Igrave;", "Ì");
                        str = str.Replace("&Iuml;", "Ï");
                        str = str.Replace("&Icirc;", "Î");
                        str = str.Replace("&Iota;", "Ι");
                        str = str.Replace("&Kappa;", "Κ");
                        // The entities from here down are decoded only in the encoded-document
                        // branch. A body that already has literal tags keeps "&lambda;", "&laquo;"
                        // and the rest as entities.
                        str = str.Replace("&lambda;", "λ");
                        str = str.Replace("&lang;", "〈");
                        str = str.Replace("&laquo;", "«");
                        str = str.Replace("&larr;", "←");
                        str = str.Replace("&lArr;", "⇐");
                        str = str.Replace("&Auml;", "Ä");
                        // As in the other branch, "&amp;" is decoded last, so "&amp;gt;" stays
                        // "&gt;".
                        str = str.Replace("&amp;", "&");
                    }
                }
            }
            catch
            {

            }
        }
    }
}
