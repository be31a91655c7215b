/*
 * Rewrites a piece of text in place by running it through one of two fixed, ordered chains of
 * search-and-replace steps, with every search and replacement string taken from StringTable.Get by
 * numeric id. Marker text found in the message picks the chain. Two markers matched ordinally
 * without regard to case, together with a third marker, pick the first chain; otherwise a separate
 * marker picks the second chain. Each step works on the output of the one before, so the order of
 * the steps is part of the result. Many replacement ids in the second chain are the same ones the
 * first chain writes, so the two chains can reach the same output text from different input.
 */
using System;
using System.Windows.Forms;

namespace PSTPrineTix
{
	/// <summary>
    /// The main Window of PST PrineTix
    /// </summary>
    public partial class MainWindow : Form
    {
	/// <summary>
	/// Takes the text by ref because strings are immutable: each step builds a new string and
	/// reassigns message, so the caller's variable ends up holding the last one. When no branch
	/// runs, message is never reassigned and the caller keeps the same reference. A null message
	/// makes the first IndexOf throw; the catch swallows it and message stays null.
	/// </summary>
	private void ComanyOptions(ref string message)
    {
      // Each statement assigns message before the next one runs. An exception part-way through
      // therefore leaves the caller with the steps done so far, and nothing tells the caller that
      // the rest were skipped. One such exception is string.Replace refusing a null or empty
      // search string.
      try
      {
        // Either of the two markers, found anywhere from index 0 onward and compared ordinally
        // without case, selects the first chain. The second IndexOf runs only when the first finds
        // nothing.
        bool found = message.IndexOf(StringTable.Get(36470), 0, StringComparison.OrdinalIgnoreCase) >= 0 || message.IndexOf(StringTable.Get(36491), 0, StringComparison.OrdinalIgnoreCase) >= 0;
        // Once this test passes, the second chain is out of reach. If the inner check below then
        // fails, the method returns with message untouched.
        if (found)
        {
          // This overload takes no StringComparison, so unlike the test above it matches case
          // exactly and uses the current culture. This marker and one of the first two must both
          // be present before anything changes.
          found = message.IndexOf(StringTable.Get(36502), 0) >= 0;
          if (found)
          {
            // Steps run strictly in this order. Each Replace rewrites every non-overlapping
            // occurrence, left to right, in the current text. Text produced by one step is
            // searched by all later steps, and where two search strings overlap, the one listed
            // first takes the match. For example, if a step turns three occurrences into three
            // copies of a replacement that holds a later step's search text, that later step
            // rewrites all three again. This step, like every step with the empty literal as
            // replacement, deletes its search text.
            message = message.Replace(StringTable.Get(36505), "");
            message = message.Replace(StringTable.Get(36518), StringTable.Get(36531));
            message = message.Replace(StringTable.Get(36534), StringTable.Get(36547));
            message = message.Replace(StringTable.Get(36550), StringTable.Get(36563));
            message = message.Replace(StringTable.Get(36566), StringTable.Get(36579));
            message = message.Replace(StringTable.Get(36582), StringTable.Get(36595));
            message = message.Replace(StringTable.Get(36598), StringTable.Get(36611));
            message = message.Replace(StringTable.Get(36614), StringTable.Get(36627));
            message = message.Replace(StringTable.Get(36630), StringTable.Get(36643));
            message = message.Replace(StringTable.Get(36646), StringTable.Get(36659));
            message = message.Replace(StringTable.Get(36662), StringTable.Get(36675));
            message = message.Replace(StringTable.Get(36678), StringTable.Get(36691));
            message = message.Replace(StringTable.Get(36694), StringTable.Get(36707));
            // Removing text joins the characters on either side, which can form a match for a
            // later step that did not exist before. Moving a deletion earlier or later in the
            // chain can change the final result.
            message = message.Replace(StringTable.Get(36710), "");
            message = message.Replace(StringTable.Get(36723), StringTable.Get(36736));
            message = message.Replace(StringTable.Get(36739), StringTable.Get(36752));
            message = message.Replace(StringTable.Get(36755), StringTable.Get(36768));
            message = message.Replace(StringTable.Get(36771), StringTable.Get(36784));
            message = message.Replace(StringTable.Get(36787), StringTable.Get(36800));
            message = message.Replace(StringTable.Get(36803), StringTable.Get(36816));
            message = message.Replace(StringTable.Get(36819), StringTable.Get(36832));
            message = message.Replace(StringTable.Get(36835), StringTable.Get(36848));
            message = message.Replace(StringTable.Get(36851), StringTable.Get(36864));
            message = message.Replace(StringTable.Get(36867), StringTable.Get(36880));
            message = message.Replace(StringTable.Get(36883), StringTable.Get(36896));
            message = message.Replace(StringTable.Get(36899), StringTable.Get(36912));
            message = message.Replace(StringTable.Get(36915), StringTable.Get(36928));
            message = message.Replace(StringTable.Get(36931), StringTable.Get(36944));
            message = message.Replace(StringTable.Get(36947), StringTable.Get(36960));
            message = message.Replace(StringTable.Get(36963), StringTable.Get(36976));
            message = message.Replace(StringTable.Get(36979), StringTable.Get(36992));
            message = message.Replace(StringTable.Get(36995), StringTable.Get(37008));
            message = message.Replace(StringTable.Get(37011), StringTable.Get(37024));
            message = message.Replace(StringTable.Get(37027), StringTable.Get(37040));
            message = message.Replace(StringTable.Get(37043), StringTable.Get(37056));
            message = message.Replace(StringTable.Get(37059), StringTable.Get(37072));
            message = message.Replace(StringTable.Get(37075), StringTable.Get(37088));
            message = message.Replace(StringTable.Get(37091), StringTable.Get(37104));
            message = message.Replace(StringTable.Get(37107), StringTable.Get(37120));
            message = message.Replace(StringTable.Get(37123), StringTable.Get(37136));
            message = message.Replace(StringTable.Get(37139), StringTable.Get(37152));
            message = message.Replace(StringTable.Get(37155), StringTable.Get(37168));
            message = message.Replace(StringTable.Get(37171), StringTable.Get(37184));
            message = message.Replace(StringTable.Get(37187), StringTable.Get(37200));
            message = message.Replace(StringTable.Get(37203), StringTable.Get(37216));
            message = message.Replace(StringTable.Get(37219), StringTable.Get(37232));
            message = message.Replace(StringTable.Get(37235), StringTable.Get(37248));
            message = message.Replace(StringTable.Get(37251), StringTable.Get(37264));
            message = message.Replace(StringTable.Get(37267), StringTable.Get(37280));
            message = message.Replace(StringTable.Get(37283), StringTable.Get(37296));
            message = message.Replace(StringTable.Get(37299), StringTable.Get(37312));
            message = message.Replace(StringTable.Get(37315), StringTable.Get(37328));
            message = message.Replace(StringTable.Get(37331), StringTable.Get(37344));
            message = message.Replace(StringTable.Get(37347), StringTable.Get(37360));
            message = message.Replace(StringTable.Get(37363), StringTable.Get(37376));
            // The steps after this deletion never see its search text. Those before it may still
            // have matched text that it now removes or that sits next to it.
            message = message.Replace(StringTable.Get(37379), "");
            message = message.Replace(StringTable.Get(37392), StringTable.Get(37405));
            message = message.Replace(StringTable.Get(37408), StringTable.Get(37421));
            message = message.Replace(StringTable.Get(37424), StringTable.Get(37437));
            message = message.Replace(StringTable.Get(37440), StringTable.Get(37453));
            message = message.Replace(StringTable.Get(37456), StringTable.Get(37469));
            message = message.Replace(StringTable.Get(37472), StringTable.Get(37485));
            message = message.Replace(StringTable.Get(37488), StringTable.Get(37501));
            message = message.Replace(StringTable.Get(37504), StringTable.Get(37517));
            message = message.Replace(StringTable.Get(37520), StringTable.Get(37533));
            message = message.Replace(StringTable.Get(37536), StringTable.Get(37549));
            message = message.Replace(StringTable.Get(37552), StringTable.Get(37565));
            message = message.Replace(StringTable.Get(37568), StringTable.Get(37581));
            message = message.Replace(StringTable.Get(37584), StringTable.Get(37597));
            message = message.Replace(StringTable.Get(37600), StringTable.Get(37613));
            message = message.Replace(StringTable.Get(37616), StringTable.Get(37629));
            message = message.Replace(StringTable.Get(37632), StringTable.Get(37645));
            message = message.Replace(StringTable.Get(37648), StringTable.Get(37661));
            message = message.Replace(StringTable.Get(37664), StringTable.Get(37677));
            message = message.Replace(StringTable.Get(37680), StringTable.Get(37693));
            message = message.Replace(StringTable.Get(37696), StringTable.Get(37709));
            message = message.Replace(StringTable.Get(37712), StringTable.Get(37725));
            message = message.Replace(StringTable.Get(37728), StringTable.Get(37741));
            message = message.Replace(StringTable.Get(37744), StringTable.Get(37757));
            message = message.Replace(StringTable.Get(37760), StringTable.Get(37773));
            message = message.Replace(StringTable.Get(37776), StringTable.Get(37789));
            message = message.Replace(StringTable.Get(37792), StringTable.Get(37805));
            message = message.Replace(StringTable.Get(37808), StringTable.Get(37821));
            message = message.Replace(StringTable.Get(37824), StringTable.Get(37837));
            message = message.Replace(StringTable.Get(37840), StringTable.Get(37853));
            message = message.Replace(StringTable.Get(37856), StringTable.Get(37869));
            message = message.Replace(StringTable.Get(37872), StringTable.Get(37885));
            message = message.Replace(StringTable.Get(37888), StringTable.Get(37901));
            message = message.Replace(StringTable.Get(37904), StringTable.Get(37917));
            message = message.Replace(StringTable.Get(37920), StringTable.Get(37933));
            message = message.Replace(StringTable.Get(37936), StringTable.Get(37949));
            message = message.Replace(StringTable.Get(37952), StringTable.Get(37965));
            message = message.Replace(StringTable.Get(37968), StringTable.Get(37981));
            message = message.Replace(StringTable.Get(37984), StringTable.Get(37997));
            message = message.Replace(StringTable.Get(38000), StringTable.Get(38013));
            message = message.Replace(StringTable.Get(38016), StringTable.Get(38029));
            message = message.Replace(StringTable.Get(38032), StringTable.Get(38051));
            // These two deletions run after every substitution above, so they also remove any
            // copies of their search text that earlier replacements brought in. Id 38073 is also
            // what the second chain writes at two of its steps.
            message = message.Replace(StringTable.Get(38054), "");
            message = message.Replace(StringTable.Get(38073), "");
            // The last step uses ids outside the contiguous block above and runs after the
            // deletions, so it sees all of them applied. Id 5576, its search text, is also written
            // by the second chain.
            message = message.Replace(StringTable.Get(5576), StringTable.Get(25790));
          }
        }
        else
        {
          // A marker anywhere, also at the very start, selects this branch. This check is
          // culture-sensitive and case-sensitive.
          found = message.IndexOf(StringTable.Get(31973), 0) >= 0;
          // Without this marker neither chain runs, and message keeps its original value.
          if (found)
          {
            // Most steps in this chain map their own search strings onto replacement ids that the
            // first chain also writes. Here the output, id 38073, is text that the first chain
            // deletes in its closing steps.
            message = message.Replace(StringTable.Get(38076), StringTable.Get(38073));
            message = message.Replace(StringTable.Get(38087), StringTable.Get(37296));
            message = message.Replace(StringTable.Get(38098), StringTable.Get(37312));
            message = message.Replace(StringTable.Get(38109), StringTable.Get(37328));
            message = message.Replace(StringTable.Get(38120), StringTable.Get(37344));
            message = message.Replace(StringTable.Get(38131), StringTable.Get(37360));
            message = message.Replace(StringTable.Get(38142), StringTable.Get(37376));
            message = message.Replace(StringTable.Get(38153), StringTable.Get(37405));
            message = message.Replace(StringTable.Get(38164), StringTable.Get(37421));
            message = message.Replace(StringTable.Get(38175), StringTable.Get(37437));
            message = message.Replace(StringTable.Get(38186), StringTable.Get(37453));
            message = message.Replace(StringTable.Get(38197), StringTable.Get(37469));
            // Deletes instead of substituting. Removing the text joins its neighbours, which later
            // steps may then match.
            message = message.Replace(StringTable.Get(38208), "");
            message = message.Replace(StringTable.Get(38219), StringTable.Get(37533));
            message = message.Replace(StringTable.Get(38230), StringTable.Get(37549));
            message = message.Replace(StringTable.Get(38241), StringTable.Get(37565));
            message = message.Replace(StringTable.Get(38252), StringTable.Get(37581));
            message = message.Replace(StringTable.Get(38263), StringTable.Get(37597));
            message = message.Replace(StringTable.Get(38274), StringTable.Get(37613));
            message = message.Replace(StringTable.Get(38285), "");
            message = message.Replace(StringTable.Get(38296), StringTable.Get(37645));
            message = message.Replace(StringTable.Get(38307), StringTable.Get(37661));
            // Writes 37168, a first-chain output that sits outside that chain's running order
            // here. The output ids in this chain do not simply advance in step with the search
            // ids.
            message = message.Replace(StringTable.Get(38318), StringTable.Get(37168));
            message = message.Replace(StringTable.Get(38329), StringTable.Get(37677));
            message = message.Replace(StringTable.Get(38340), StringTable.Get(37693));
            message = message.Replace(StringTable.Get(38351), StringTable.Get(37709));
            message = message.Replace(StringTable.Get(38362), StringTable.Get(37725));
            message = message.Replace(StringTable.Get(38373), StringTable.Get(37741));
            message = message.Replace(StringTable.Get(38384), StringTable.Get(37757));
            message = message.Replace(StringTable.Get(38395), StringTable.Get(37773));
            // A second search string also collapses onto id 38073. From here on, the two different
            // inputs are the same text, and no later step can tell them apart.
            message = message.Replace(StringTable.Get(38406), StringTable.Get(38073));
            message = message.Replace(StringTable.Get(38417), StringTable.Get(37805));
            message = message.Replace(StringTable.Get(38428), StringTable.Get(37821));
            message = message.Replace(StringTable.Get(38439), StringTable.Get(37837));
            message = message.Replace(StringTable.Get(38450), StringTable.Get(37853));
            message = message.Replace(StringTable.Get(38461), StringTable.Get(37869));
            message = message.Replace(StringTable.Get(38472), StringTable.Get(37885));
            message = message.Replace(StringTable.Get(38483), "");
            message = message.Replace(StringTable.Get(38494), StringTable.Get(37917));
            message = message.Replace(StringTable.Get(38505), StringTable.Get(37933));
            message = message.Replace(StringTable.Get(38516), StringTable.Get(37949));
            message = message.Replace(StringTable.Get(38527), StringTable.Get(37965));
            message = message.Replace(StringTable.Get(38538), StringTable.Get(37981));
            message = message.Replace(StringTable.Get(38549), StringTable.Get(38029));
            // A run of deletions starts here. Their order among themselves matters only where one
            // search string overlaps another, or where removing one joins text into another's
            // match.
            message = message.Replace(StringTable.Get(38560), "");
            message = message.Replace(StringTable.Get(38571), "");
            message = message.Replace(StringTable.Get(38582), "");
            message = message.Replace(StringTable.Get(38593), "");
            message = message.Replace(StringTable.Get(38604), "");
            message = message.Replace(StringTable.Get(38615), "");
            message = message.Replace(StringTable.Get(38626), "");
            // A substitution placed among the deletions writes 36675, one of the first chain's
            // outputs. The deletions after it still search the new text.
            message = message.Replace(StringTable.Get(38637), StringTable.Get(36675));
            message = message.Replace(StringTable.Get(38648), "");
            message = message.Replace(StringTable.Get(38659), "");
            message = message.Replace(StringTable.Get(38670), StringTable.Get(14347));
            message = message.Replace(StringTable.Get(38681), "");
            message = message.Replace(StringTable.Get(38692), "");
            message = message.Replace(StringTable.Get(38703), "");
            message = message.Replace(StringTable.Get(38714), "");
            message = message.Replace(StringTable.Get(38725), "");
            message = message.Replace(StringTable.Get(38736), "");
            message = message.Replace(StringTable.Get(38747), "");
            message = message.Replace(StringTable.Get(38758), "");
            message = message.Replace(StringTable.Get(38769), "");
            message = message.Replace(StringTable.Get(38780), StringTable.Get(36928));
            message = message.Replace(StringTable.Get(38791), "");
            message = message.Replace(StringTable.Get(38802), "");
            message = message.Replace(StringTable.Get(38813), "");
            // From here, many replacement ids fall outside the block the first chain writes, and
            // several come from much lower ids.
            message = message.Replace(StringTable.Get(38824), StringTable.Get(38835));
            message = message.Replace(StringTable.Get(38838), StringTable.Get(5617));
            message = message.Replace(StringTable.Get(38849), StringTable.Get(38860));
            message = message.Replace(StringTable.Get(38863), StringTable.Get(38874));
            // Writes id 5576, the search text of the first chain's final step. Within one call the
            // two chains never both run, so this output meets that step only if the result is put
            // through the method again.
            message = message.Replace(StringTable.Get(38877), StringTable.Get(5576));
            message = message.Replace(StringTable.Get(38888), StringTable.Get(38899));
            message = message.Replace(StringTable.Get(38904), StringTable.Get(38915));
            message = message.Replace(StringTable.Get(38918), StringTable.Get(31741));
            message = message.Replace(StringTable.Get(38929), StringTable.Get(38940));
            message = message.Replace(StringTable.Get(38943), StringTable.Get(38954));
            message = message.Replace(StringTable.Get(38957), StringTable.Get(38968));
            // Writes 31973, the very marker this branch tests for. A few steps later it writes
            // 36502, the third marker the first branch requires. The marker tests happen once at
            // the top, so text produced here cannot switch branches within this call.
            message = message.Replace(StringTable.Get(38971), StringTable.Get(31973));
            message = message.Replace(StringTable.Get(38982), StringTable.Get(34329));
            message = message.Replace(StringTable.Get(38993), StringTable.Get(31744));
            message = message.Replace(StringTable.Get(39004), StringTable.Get(32073));
            message = message.Replace(StringTable.Get(39015), StringTable.Get(36502));
            message = message.Replace(StringTable.Get(39026), StringTable.Get(31920));
            message = message.Replace(StringTable.Get(39037), StringTable.Get(39048));
            message = message.Replace(StringTable.Get(39051), StringTable.Get(39062));
            message = message.Replace(StringTable.Get(39065), StringTable.Get(39076));
            // Another deletion late in the chain. Text that earlier steps wrote and that contains
            // this search string is removed along with the original occurrences.
            message = message.Replace(StringTable.Get(39079), "");
            message = message.Replace(StringTable.Get(39090), StringTable.Get(39101));
            message = message.Replace(StringTable.Get(39104), StringTable.Get(39115));
            // Maps onto 37040, a first-chain output, so this input ends with the same text that
            // chain produces for one of its own search strings.
            message = message.Replace(StringTable.Get(39118), StringTable.Get(37040));
            message = message.Replace(StringTable.Get(39129), StringTable.Get(39140));
            message = message.Replace(StringTable.Get(39143), StringTable.Get(39154));
            message = message.Replace(StringTable.Get(39157), StringTable.Get(39168));
            message = message.Replace(StringTable.Get(39171), StringTable.Get(39182));
            message = message.Replace(StringTable.Get(39185), StringTable.Get(39196));
            message = message.Replace(StringTable.Get(39199), StringTable.Get(37232));
            // Repeats the pair applied earlier in this chain. Any occurrence present at this point
            // is rewritten again, including any created by the steps in between.
            message = message.Replace(StringTable.Get(38373), StringTable.Get(37741));
            message = message.Replace(StringTable.Get(39210), StringTable.Get(39221));
            message = message.Replace(StringTable.Get(39224), StringTable.Get(39235));
            message = message.Replace(StringTable.Get(39238), StringTable.Get(39249));
            message = message.Replace(StringTable.Get(39252), StringTable.Get(39263));
            message = message.Replace(StringTable.Get(39266), StringTable.Get(39277));
            message = message.Replace(StringTable.Get(39280), StringTable.Get(39291));
            message = message.Replace(StringTable.Get(39294), StringTable.Get(39305));
            message = message.Replace(StringTable.Get(39308), StringTable.Get(39319));
            message = message.Replace(StringTable.Get(39322), StringTable.Get(39333));
            message = message.Replace(StringTable.Get(39336), StringTable.Get(39347));
            message = message.Replace(StringTable.Get(39350), StringTable.Get(37485));
            message = message.Replace(StringTable.Get(39361), StringTable.Get(39372));
            // The final step repeats a pair applied earlier in this run. Any occurrence that the
            // steps since then have produced is rewritten before the method returns.
            message = message.Replace(StringTable.Get(39090), StringTable.Get(39101));
          }
        }
      }
      catch { }
    }
	}
}
