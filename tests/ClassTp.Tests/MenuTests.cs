/*
 * Drives the console program end to end. Each test builds the lines a user would type, and Run
 * feeds them to Module1.Main through a redirected standard input and returns everything printed.
 * Row builds the expected student blocks, and LastList cuts out the listing printed by the closing
 * ListAndQuit, so list checks compare exact text. Run swaps the process-wide Console streams and
 * current culture for the call and puts them back even when Main throws.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace ClassTp.Tests
{
    /// <summary>
    /// Runs Module1.Main as a user does: the typed lines go in through standard input, and what it
    /// prints is read back. Run types the Enter that the loading screen waits for; every run ends
    /// with the menu's 6 and Enter so that Main returns.
    /// </summary>
    public class MenuTests
    {
        // Menu 2 with three students: Alice (average 10.5), Bob (6) and Carol (15).
        static readonly string[] ThreeStudents =
        [
            "2", "3",
            "Alice", "12", "9.5", "10", "bien",
            "Bob", "5", "6", "7", "faible",
            "Carol", "14", "15", "16", "tres bien",
            "",
        ];

        /// <summary>
        /// Choice 5 lists the students and its Enter returns to the menu; 6 and Enter end Main.
        /// LastList relies on this being the last input of a run.
        /// </summary>
        static readonly string[] ListAndQuit = ["5", "", "6", ""];

        /// <summary>Fails instead of waiting for ever when Main asks for more lines than typed.</summary>
        sealed class TypedLines(string text) : StringReader(text)
        {
            /// <summary>
            /// A null from the base reader means every typed line has been used. Throwing turns
            /// that into a failing test, and Run's finally still puts the console back.
            /// </summary>
            public override string ReadLine() =>
                base.ReadLine() ?? throw new EndOfStreamException("Main asked for more lines than were typed.");
        }

        static string Run(params string[] lines)
        {
            // The culture and both console streams are saved first so that the finally block can
            // restore them.
            var culture = CultureInfo.CurrentCulture;
            var stdin = Console.In;
            var stdout = Console.Out;
            var output = new StringWriter();
            // With the invariant culture, printed averages can be compared with Row's dotted text,
            // such as 10.5.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // The leading newline is the Enter for the loading screen, and the trailing one ends
            // the last line. For example, ["6", ""] becomes "\n6\n\n".
            Console.SetIn(new TypedLines("\n" + string.Join("\n", lines) + "\n"));
            Console.SetOut(output);
            try
            {
                Module1.Main();
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
                CultureInfo.CurrentCulture = culture;
            }
            return output.ToString();
        }

        /// <summary>
        /// Counts non-overlapping occurrences: "a-b-c" split on "-" gives three pieces, so two
        /// matches.
        /// </summary>
        static int Count(string text, string part) => text.Split(part).Length - 1;

        // What the last menu choice before the closing 6 printed: the list of ListAndQuit.
        static string LastList(string output)
        {
            // The last piece follows the menu that took 6, so [^2] is the text after the menu that
            // took 5, running up to the next menu's 6 line.
            var shown = output.Split("     taper 6 pour quitter.\n")[^2];
            // Cutting at the last "taper 1" line drops that next menu's lines, leaving only what
            // choice 5 printed.
            return shown[..shown.LastIndexOf("\n     taper 1 pour ajouter un etudiant.")];
        }

        /// <summary>
        /// One student block exactly as printed, with its opening and closing newlines, so blocks
        /// can be joined into a whole listing.
        /// </summary>
        static string Row(string name, string average, string remark, string verdict) =>
            "\n  **********************\n  le nom d'etudiant est: " + name + "\n  le moyen d'etudiant est: " + average +
            "\n  le remarque est: " + remark + "\n  admi ou non: " + verdict + "\n  ************\n";

        /// <summary>
        /// Alice averages (12 + 9.5 + 10) / 3 = 10.5, Bob (5 + 6 + 7) / 3 = 6, and Carol (14 + 15 +
        /// 16) / 3 = 15. Only Bob gets "Pas admi".
        /// </summary>
        static readonly string AliceRow = Row("Alice", "10.5", "bien", "Admi");
        static readonly string BobRow = Row("Bob", "6", "faible", "Pas admi");
        static readonly string CarolRow = Row("Carol", "15", "tres bien", "Admi");

        [Fact]
        public void StartShowsLoadingWaitsForEnterAndQuitsOnSix()
        {
            // After Run's Enter, the entries 0, 7, abc and an empty line each bring the menu back.
            // That makes five menus, counting the one that takes 6.
            var output = Run("0", "7", "abc", "", "6", "");

            Assert.Contains(" chargement: 100% ", output);
            Assert.Contains("appuyer sur entry.", output);
            Assert.Equal(5, Count(output, "taper 1 pour ajouter un etudiant."));
            Assert.Contains("-------->GOOD BY<--------", output);
        }

        [Fact]
        public void AddComputesAverageAndVerdictAsksBadMarkAgainAndRefusesDuplicate()
        {
            var output = Run(
            [
                "1", "Alice", "12", "9.5", "10", "bien", "",
                "1", "Bob", "5", "25", "x", "6", "7", "faible", "",
                "1", "Alice", "",
                .. ListAndQuit,
            ]);

            // Alice's second mark is asked once and Bob's three times, because 25 and x come
            // before 6, which gives four prompts.
            Assert.Equal(4, Count(output, "Donner la note: 2:"));
            Assert.Contains(" Deja existe... Alice", output);
            Assert.Equal(AliceRow + BobRow, LastList(output));
        }

        [Fact]
        public void AddSeveralAsksBadMarkAgainAndRefusesBatchPastTenRows()
        {
            // x is refused as a count, so choice 2 is made again. Bob's second mark refuses -1 and
            // an empty line. A batch of 9 on top of 2 rows would pass ten.
            var output = Run(
            [
                "2", "x",
                "2", "2",
                "Alice", "12", "9.5", "10", "bien",
                "Bob", "5", "-1", "", "6", "7", "faible",
                "",
                "2", "9", "",
                .. ListAndQuit,
            ]);

            Assert.Equal(4, Count(output, "Donner la note: 2:"));
            Assert.Contains("     Pas d'espase!!!", output);
            Assert.Equal(AliceRow + BobRow, LastList(output));
        }

        [Fact]
        public void ModifyChangesRemarkMarksAndNameAndRefusesTakenOrUnknownName()
        {
            // In Bob's submenu, 2 sets the remark after abc is refused, and 3 retypes the marks
            // 18, 19 and 20 (average 19). Then 1 tries the taken name Carol before Dana, and 4
            // leaves; Zed is unknown.
            var output = Run(
            [
                .. ThreeStudents,
                "3", "Bob",
                "abc", "2", "excellent", "",
                "3", "18", "", "x", "25", "19", "", "20", "",
                "1", "Carol", "",
                "1", "Dana", "",
                "4",
                "3", "Zed", "",
                .. ListAndQuit,
            ]);

            Assert.Contains(" Deja existe... Carol", output);
            Assert.Contains("    Bob --------> Dana", output);
            Assert.Contains(" Pas de: Zed", output);
            Assert.Equal(AliceRow + Row("Dana", "19", "excellent", "Admi") + CarolRow, LastList(output));
        }

        [Fact]
        public void DeleteMovesLaterStudentsUpAndRefusesUnknownName()
        {
            // Deleting Bob must keep Alice and Carol in their original order.
            var output = Run([.. ThreeStudents, "4", "Bob", "", "4", "Zed", "", .. ListAndQuit]);

            Assert.Contains(" supprision sucsese...", output);
            Assert.Contains(" pas de: Zed", output);
            Assert.Equal(AliceRow + CarolRow, LastList(output));
        }

        [Fact]
        public void ListShowsEachStudentOrSaysItIsEmpty()
        {
            var output = Run(["5", "", .. ThreeStudents, .. ListAndQuit]);

            Assert.Contains(" la liste est vide!!!", output);
            Assert.Equal(AliceRow + BobRow + CarolRow, LastList(output));
        }

        [Fact]
        public void TenRowsFillTheListAndAddOneThenRefuses()
        {
            // Ten students, E1 to E10, exactly fill the list, so the single add afterwards is the
            // only refusal.
            var ten = Enumerable.Range(1, 10).SelectMany(k => new[] { "E" + k, "10", "10", "10", "r" + k });
            var output = Run(["2", "10", .. ten, "", "1", "", .. ListAndQuit]);

            Assert.Equal(1, Count(output, "Pas d'espase!!!"));
            Assert.Equal(10, Count(LastList(output), "le nom d'etudiant est: "));
        }

        [Fact]
        public void DeleteLastThenFirstThenOnlyStudentEmptiesTheList()
        {
            // Removes the last row, then the first, then the only one left.
            var output = Run([.. ThreeStudents, "4", "Carol", "", "4", "Alice", "", "4", "Bob", "", .. ListAndQuit]);

            Assert.Equal(3, Count(output, " supprision sucsese..."));
            Assert.Equal(" la liste est vide!!!\n", LastList(output));
        }

        [Fact]
        public void AddSeveralStopsTheBatchAtADuplicateName()
        {
            // The repeated name Alice ends the batch of three, so no marks follow it and no third
            // student is read.
            var output = Run(["2", "3", "Alice", "12", "9.5", "10", "bien", "Alice", "", .. ListAndQuit]);

            Assert.Contains(" Deja existe... Alice", output);
            Assert.Equal(AliceRow, LastList(output));
        }
    }
}
