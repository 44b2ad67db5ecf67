/*
 * Tests Potion by capturing what it and the program's entry point write to the console. Output
 * swaps Console.Out for a StringWriter around one action, then splits the text into lines for each
 * test to check.
 */
using System;
using System.IO;
using Xunit;

namespace Test_Server {
    public class PotionTests {
        /// <summary>
        /// runs an action and returns the lines it wrote to the console
        /// </summary>
        private static String[] Output(Action a_action) {
            TextWriter old = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try {
                a_action();
            } finally {
                // Restoring in finally puts the real console back even if the action throws, so
                // later tests do not keep writing into this writer.
                Console.SetOut(old);
            }
            // TrimEnd drops the final newline, so there is no empty last element; the blank line
            // printed first stays as element 0.
            return writer.ToString().TrimEnd().Split(Environment.NewLine);
        }

        [Fact]
        public void ProgramPrintsBothPotionsUsesOneAndPrintsItAgain() {
            // The entry point gets an empty argument array; index 1 holds the name because index 0
            // is that blank line.
            String[] lines = Output(() => typeof(Potion).Assembly.EntryPoint.Invoke(null, new object[] { new String[0] }));
            Assert.Equal("Name: Love Potion No. 9", lines[1]);
            Assert.Equal("Doses left: 9", lines[5]);
            Assert.Equal("Name: Potion", lines[7]);
            Assert.Equal("Doses left: 10", lines[11]);
            Assert.Contains("8 left.", lines);
            Assert.Equal("Doses left: 8", lines[^1]);
        }

        [Fact]
        public void PrintPotionShowsTheDefaults() {
            String[] lines = Output(() => new Potion().PrintPotion());
            Assert.Equal(new[] { "", "Name: Potion", "Usage: To cast on a person", "Strength: 50", "Color: Colorless", "Doses left: 10" }, lines);
        }

        [Fact]
        public void UsePotionSpendsOneDoseEachCall() {
            Potion potion = new Potion("Tonic", "Red", "To heal", 2, 2);
            // Successive calls spend one dose each, so the count goes from 2 to 1 and then from 1
            // to 0.
            Assert.Equal("1 left.", Output(potion.UsePotion)[^1]);
            Assert.Equal("0 left.", Output(potion.UsePotion)[^1]);
            Assert.Equal("Doses left: 0", Output(potion.PrintPotion)[^1]);
        }
    }
}
