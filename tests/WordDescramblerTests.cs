/*
 * Tests WordDescrambler's Main and Descramble against a dict.txt written into a fresh temporary
 * directory, with Console redirected. The constructor makes that directory current and captures
 * output, and Dispose puts Console and the directory back before deleting the temporary tree.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading.Tasks;
using Xunit;

// Each test runs in its own temporary working directory with its own dict.txt, and reads what
// the program prints. They change the working directory and Console, so they stay in one class.
public class WordDescramblerTests : IDisposable
{
   private readonly string oldDir = Directory.GetCurrentDirectory();
   private readonly TextWriter oldOut = Console.Out;
   private readonly TextReader oldIn = Console.In;
   private readonly StringWriter output = new StringWriter();
   /// <summary>
   /// Field initializers run before the constructor body, so the directory already exists when it
   /// is made current.
   /// </summary>
   private readonly string dir = Directory.CreateTempSubdirectory().FullName;

   public WordDescramblerTests()
   {
      Directory.SetCurrentDirectory(dir);
      Console.SetOut(output);
   }

   public void Dispose()
   {
      Console.SetOut(oldOut);
      Console.SetIn(oldIn);
      Directory.SetCurrentDirectory(oldDir);
      // Restoring the old directory first means the temporary one is no longer current when it is
      // deleted.
      Directory.Delete(dir, true);
   }

   [Fact]
   public void MainAnswersEachScrambledWordAndStopsWhenTheInputEnds()
   {
      File.WriteAllText("dict.txt", "cat\ndog\nact\ngod\n");
      Console.SetIn(new StringReader("tac\nodg\n"));

      // The timeout makes a Main that never stops reading fail the test instead of hanging it.
      Assert.True(Task.Run(WordDescrambler.Main).Wait(TimeSpan.FromSeconds(10)));

      // Normalizing line endings lets the expected strings match on any platform.
      string text = output.ToString().Replace("\r\n", "\n");
      Assert.Contains("Scrambled Word: tac\n\nPossible Descrambled Words: \ncat\nact\n", text);
      Assert.Contains("Scrambled Word: odg\n\nPossible Descrambled Words: \ndog\ngod\n", text);
   }

   [Fact]
   public void DescrambleKeepsOnlyWordsWithTheSameLettersInTheSameCounts()
   {
      // "Abb" shows case matters, while "ab" and "abbb" fail on letter counts; the expected order
      // follows the file order.
      File.WriteAllText("dict.txt", "bab\naab\nabb\nAbb\nab\nabbb\nbba\n");

      ArrayList words = WordDescrambler.Descramble("abb");

      Assert.Equal(new object[] { "bab", "abb", "bba" }, words.ToArray());
   }

   [Fact]
   public void DescrambleWithoutDictionaryPrintsTheErrorAndGivesNoWords()
   {
      ArrayList words = WordDescrambler.Descramble("abb");

      Assert.Empty(words);
      Assert.Contains("FileNotFoundException", output.ToString());
   }
}
