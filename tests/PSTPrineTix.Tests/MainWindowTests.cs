using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace PSTPrineTix.Tests
{
    // Each test opens a real MainWindow, as the start does, and calls its private job by reflection.
    public class MainWindowTests
    {
        private static object[] Call(string method, params object[] args)
        {
            using (var window = new MainWindow())
            {
                typeof(MainWindow).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, args);
            }
            return args;
        }

        private static string Rewrite(string method, string text)
        {
            return (string)Call(method, text)[0];
        }

        [Fact]
        public void HTMLReplacement_DecodesOnlyBodiesWithTagsOrEncodedDocuments()
        {
            // Literal tags in any case, with body>: the first branch, which has no &larr; rule and
            // keeps the sender's escaped angle brackets as text, not markup.
            Assert.Equal("<HTML><BODY>a&lt;b&gt;© Γ &gt;<&lt;&larr;</BODY></HTML>",
                Rewrite("HTMLReplacement", "<HTML><BODY>a&lt;b&gt;&copy;&nbsp;&Gamma; &amp;gt;<&amp;lt;&larr;</BODY></HTML>"));

            // An encoded document, marker at the very start: the second branch, which decodes
            // &larr; and decodes the escaped &amp;apos; once only.
            Assert.Equal("<html><body>←&apos;</body></html>",
                Rewrite("HTMLReplacement", "&lt;html&gt;&lt;body&gt;&larr;&amp;apos;&lt;/body&gt;&lt;/html&gt;"));
            // No marker at all leaves the text unchanged.
            Assert.Equal("plain &lt;b&gt; text", Rewrite("HTMLReplacement", "plain &lt;b&gt; text"));
        }

        private static string Key(int id)
        {
            return StringTable.Get(id);
        }

        [Fact]
        public void ComanyOptions_RewritesOnlyMessagesWithItsMarkers()
        {
            // First branch: marker 36470 or 36491, and 36502. 36505 is removed before 36518 is
            // replaced, so the fragment that removal joins becomes 36531.
            string body = Key(36502) + "{365" + Key(36505) + "18}" + Key(5576);
            Assert.Equal(Key(36470) + Key(36502) + Key(36531) + Key(25790), Rewrite("ComanyOptions", Key(36470) + body));
            Assert.Equal(Key(36491) + Key(36502) + Key(36531) + Key(25790), Rewrite("ComanyOptions", Key(36491) + body));
            // A first-branch marker without 36502 changes nothing, and the second branch is not tried.
            string noThird = Key(36470) + "x" + Key(31973) + Key(36518) + Key(38076);
            Assert.Equal(noThird, Rewrite("ComanyOptions", noThird));

            // Second branch: 31973 anywhere, also at the very start.
            Assert.Equal(Key(31973) + Key(38073), Rewrite("ComanyOptions", Key(31973) + Key(38076)));

            // No marker: unchanged.
            string plain = "x" + Key(36518) + Key(38076);
            Assert.Equal(plain, Rewrite("ComanyOptions", plain));
        }

        [Theory]
        [InlineData("ErrorFileCreation", "__Error.txt")]
        [InlineData("WriteFileContent", "removeDuplicateLog.txt")]
        public void LogWriters_CreateTheFileInTheProgramFolderThenAppend(string method, string fileName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            File.Delete(path);

            Call(method, "first line");
            Call(method, "second line");

            Assert.Equal(new[] { "first line", "second line" }, File.ReadAllLines(path));
        }
    }
}
