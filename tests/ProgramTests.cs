/*
 * Runs the Chapter02_1 program through reflection with scripted console input, captures what it
 * prints, and checks both the masked-number output and the exception raised on non-numeric input.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Chapter02_1.Tests
{
    public class ProgramTests
    {
        // Запускает Main программы с заданным вводом и возвращает её вывод
        static string Run(string input)
        {
            Console.SetIn(new StringReader(input));
            var output = new StringWriter();
            Console.SetOut(output);
            // Exceptions thrown inside Main come back wrapped in TargetInvocationException, which
            // is why the failure test unwraps InnerException.
            Assembly.Load("Chapter02_1").EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void AppliesMaskAndPrintsDecimalAndBinary()
        {
            string output = Run("13\n\n");
            Assert.Contains("Число в десятичной форме: 13", output);
            Assert.Contains("Число в двоичной форме: 1101", output);
            // With input 13 (binary 1101), the program is expected to print 5 (binary 101) after
            // applying its mask.
            Assert.Contains("Число в десятичной форме: 5", output);
            Assert.Contains("Число в двоичной форме: 101", output);
        }

        [Fact]
        public void NonNumericInputThrowsFormatException()
        {
            var e = Assert.Throws<TargetInvocationException>(() => Run("abc\n"));
            // Non-numeric input is expected to fail with FormatException.
            Assert.IsType<FormatException>(e.InnerException);
        }
    }
}
