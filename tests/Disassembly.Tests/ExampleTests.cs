/*
 * Runs a script of ten commands through Program.Run and checks the text that it writes. The first
 * command names an unknown item, and the run still goes on to build and place a table. Output is
 * split on newlines with empty entries dropped, so the test expects exactly one line for each
 * command.
 */
namespace Disassembly.Tests
{
    using System;
    using System.IO;
    using Disassembly.Example;
    using Xunit;

    public class ExampleTests
    {
        [Fact]
        public void TheExampleAnswersEachCommandWithOneLineAndGoesOnAfterAMistake()
        {
            string commands = string.Join(
                "\n",
                "give NoSuchItem",
                "place CarpentryTableObject 0 0 0 60 1",
                "skill LoggingSkill 1",
                "give OakLogItem 30",
                "give GraniteItem 30",
                "give BoardItem 30",
                "craft Disassembly Table",
                "place MelranorDisassemblyTableItem 4 0 0 60 1",
                "craft Transform Dirt Ramp",
                "show");
            StringWriter output = new StringWriter();

            Program.Run(new StringReader(commands), output);

            string[] lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(10, lines.Length);
            Assert.Equal("no Item is called NoSuchItem", lines[0]);
            Assert.Equal("crafted Disassembly Table: 500 calories of labour, 10 minutes", lines[6]);
            Assert.Equal("placed Disassembly Table at 4 0 0", lines[7]);
            // Two recipes share the name "Transform Dirt Ramp", so the name alone cannot pick one
            // and the craft is refused.
            Assert.StartsWith("2 recipes are called Transform Dirt Ramp", lines[8]);
            // The inventory is empty because the craft used all 90 materials and placing the table
            // took it back out.
            Assert.Equal("inventory:  | skills: LoggingSkill 1 | skill points: 0 | experience: LoggingSkill 1 | labour spent: 500 calories", lines[9]);
        }
    }
}
