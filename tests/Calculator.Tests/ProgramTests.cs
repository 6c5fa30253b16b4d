/*
 * Tests the calculator console program end to end by feeding typed lines into its real entry point
 * and checking the printed text. Run swaps the global console input and output, so the tests share
 * that state. Most cases answer in order: menu choice, two values, then a reply to the try-again
 * prompt.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Calculator.Tests
{
    // One class, so no two tests share the console at the same time.
    public class ProgramTests
    {
        const string Menu = "Welcome to FizCalc";
        const string TryAgain = "_Type T To Try Another Function_";

        // Runs the program's own Main on the typed lines and returns what it prints.
        static string Run(params string[] lines)
        {
            var output = new StringWriter();
            // A final newline makes the last answer a complete line.
            Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
            Console.SetOut(output);
            // Main is found by reflection and given an empty argument array.
            Assembly.Load("Calculator").EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        /// <summary>
        /// Splitting gives one more piece than matches: "a-b-c" split on "-" gives 3 pieces, so 2.
        /// </summary>
        static int Count(string text, string part) => text.Split(part).Length - 1;

        /// <summary>
        /// -7 / 2 expects -3, truncated toward zero; 100000 times 100000 is 10000000000, beyond int
        /// range, so the product must not wrap.
        /// </summary>
        [Theory]
        [InlineData("1", "2", "3", "The Sum of the Values is 5")]
        [InlineData("2", "2", "5", "The Difference of the Values is -3")]
        [InlineData("3", "4", "-6", "The Product of the Values is -24")]
        [InlineData("4", "-7", "2", "The Quotient of the Values is -3")]
        [InlineData("3", "100000", "100000", "The Product of the Values is 10000000000")]
        public void EachOperationPrintsItsResult(string choice, string first, string second, string result)
        {
            Assert.Contains(result, Run(choice, first, second, "x"));
        }

        [Fact]
        public void DivideByZeroEndsWithoutAskingForT()
        {
            string output = Run("4", "5", "0");
            Assert.EndsWith("I will be leaving now" + Environment.NewLine, output);
            Assert.DoesNotContain(TryAgain, output);
        }

        [Fact]
        public void TShowsTheMenuAgainAndLowercaseTEnds()
        {
            string output = Run("1", "2", "3", "T", "3", "4", "5", "t");
            // The menu shows at start and again after uppercase T; lowercase t ends the run.
            Assert.Equal(2, Count(output, Menu));
            Assert.Contains("The Product of the Values is 20", output);
            Assert.EndsWith("You enetered an invalid character. Exiiting program" + Environment.NewLine, output);
        }

        [Theory]
        [InlineData("9")]
        [InlineData("nine")]
        public void WrongChoiceShowsTheMenuAgain(string choice)
        {
            // After the invalid choice the menu returns, "2" picks subtraction, and 7 - 3 gives 4;
            // only one result completes, so the prompt appears once.
            string output = Run(choice, "2", "7", "3", "x");
            Assert.Equal(2, Count(output, Menu));
            Assert.Equal(1, Count(output, TryAgain));
            Assert.Contains("The Difference of the Values is 4", output);
        }
    }
}
