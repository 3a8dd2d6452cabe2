/*
 * Runs a console program that keeps up to ten students in three parallel fixed-size arrays and
 * lets the user add, edit, delete and list them from a numbered menu. Row k of nom_etu, note and r
 * describes the same student, and only rows 0 to n-1 are live; the loops only read rows below n,
 * so rows at n or above may hold leftover data. Each add or grade edit takes three grades between
 * 0 and 20, stores their rounded mean in note column 3, and sets r column 1 to a pass or fail
 * label from that mean. Deleting shifts later rows down one place so the live rows stay contiguous
 * from index 0.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace ClassTp
{
    /// <summary>
    /// Holds only Main; all program state lives in locals of Main, so it lasts only while the menu
    /// loop runs and is lost on exit.
    /// </summary>
    static class Module1
    {
        [STAThread]
        public static void Main()
        {
            // Names by row, ten slots; the name is the key that edit and delete search for, and
            // the duplicate checks keep it unique among live rows.
            string[] nom_etu = new string[10];
            // Columns 0 to 2 hold the three grades, each rounded to two decimals and within 0..20;
            // column 3 holds their mean, recomputed whenever the grades of a row change.
            double[,] note = new double[10, 4];
            // Column 0 is the free-text remark; column 1 is the label "Admi" or "Pas admi" derived
            // from the mean in note column 3.
            string[,] r = new string[10, 2];
            int menu;
            int n = 0;    // int où on inscrit le nombre d'étudiant;
            int i;
            string nom_modif;
            string nom;
            // y holds the edit sub-menu choice; it is reset to 0 before each read so bad input
            // keeps that sub-menu open.
            int y = 0;
            // z acts as a found flag: set to 0 before each name search in edit and delete, and to
            // 1 once a row matches.
            int z = 0;
            // p keeps the index of the row matched for deletion, so the delete branches can use it
            // after the search loop ends.
            int p = 0;
            string new_nom;
            string new_r;
            double new_note;
            // n0 is the count of students asked for in one batch by option 2.
            int n0;
            // Integer overflow inside this block throws an OverflowException instead of wrapping;
            // the counters used here stay well below the int range.
            checked
            {
                // Twenty steps of 5 percent, e.g. step 7 shows 35%, each clearing the screen and
                // then spinning an empty counting loop as a delay.
                for (int n1 = 1; n1 <= 20; n1++)    //chargement
                {
                    Console.Clear();
                    Console.Write(" chargement: " + (n1 * 5).ToString() + "% ");
                    for (int n2 = 1; n2 <= 33333333; n2++)
                        ;
                }

                Console.WriteLine();
                Console.WriteLine();
                Console.WriteLine("   appuyer sur entry.");
                Console.ReadLine();
                // The menu loop; continue statements inside the cases jump straight back here,
                // skipping that case's closing Enter pause.
                do
                {
                    // Reset on each pass, because a failed conversion leaves the variable
                    // untouched and the previous choice would otherwise run again.
                    menu = 0;
                    Console.Clear();
                    Console.WriteLine();
                    Console.WriteLine("     taper 1 pour ajouter un etudiant.");
                    Console.WriteLine("     taper 2 pour ajouter plusieurs d'etudiant.");
                    Console.WriteLine("     taper 3 pour modifier un etudiant.");
                    Console.WriteLine("     taper 4 pour supprimer un etudiant.");
                    Console.WriteLine("     taper 5 pour afficher la liste des etudiant.");
                    Console.WriteLine("     taper 6 pour quitter.");
                    // Text that is not a number leaves menu at 0, like any number outside 1..6.
                    try
                    {
                        menu = Conversions.ToInteger(Console.ReadLine());
                    }
                    catch (InvalidCastException)
                    {
                    }
                    // Any value outside 1..6 falls through and the menu is simply redrawn with no
                    // message.
                    if (menu >= 1 & menu <= 6)
                    {
                        switch (menu)
                        {
                            case 1:
                                {
                                    // ajoug d'etudiant

                                    bool existe = false;
                                    Console.Clear();
                                    // Slots 0..9 exist, so n of 10 means the arrays are full.
                                    if (n > 9)
                                    {
                                        Console.WriteLine();
                                        Console.WriteLine("     Pas d'espase!!!");
                                    }

                                    else
                                    {
                                        Console.WriteLine();
                                        Console.WriteLine("Donner le nom d'etudiant: " + Conversions.ToString(n + 1));                        // demende le nom d'etudiant n° n + 1
                                        // The name is written into slot n before the duplicate
                                        // check; if it is rejected, n is not advanced, so that row
                                        // stays outside the live range and the next add overwrites
                                        // it.
                                        nom_etu[n] = Console.ReadLine();
                                        if (n != 0)
                                        {
                                            // Operators.CompareString with false compares in
                                            // binary mode, so the check is case-sensitive and
                                            // "Ali" and "ali" count as different names.
                                            for (i = 0; i <= n - 1; i++)              //vérifi si le nom est déjà existé
                                                if (Operators.CompareString(nom_etu[i], nom_etu[n], false) == 0)
                                                {
                                                    Console.WriteLine(" Deja existe... " + nom_etu[n]);
                                                    Console.ReadLine();
                                                    existe = true;
                                                    break;
                                                }
                                            // A switch is not a loop, so this continue skips the
                                            // grade entry and resumes the menu loop, also skipping
                                            // the pause at the end of the case.
                                            if (existe)
                                                continue;
                                        }
                                        // loop counts accepted grades and advances only on a value
                                        // in 0..20, so an out-of-range entry asks again for the
                                        // same grade number.
                                        int loop = 0;
                                        do                                                                                //demmende la note 1 2 3 de l'étudiant n° n + 1
                                        {
                                            Console.WriteLine("Donner la note: " + Conversions.ToString(loop + 1) + ":");
                                            try
                                            {
                                                note[n, loop] = Conversions.ToDouble(Console.ReadLine());
                                            }
                                            catch (InvalidCastException)
                                            {
                                                // In a do-while(true) the continue jumps to the
                                                // always-true condition, so unparseable text
                                                // re-prompts for the same grade.
                                                continue;
                                            }
                                            // A rejected value is already stored in note[n, loop],
                                            // but since loop did not move, the next attempt
                                            // overwrites it.
                                            if (note[n, loop] >= 0d & note[n, loop] <= 20d)
                                            {
                                                // Rounded to two decimals before counting it, e.g.
                                                // 14.256 is kept as 14.26.
                                                note[n, loop] = Math.Round(note[n, loop], 2);
                                                loop += 1;
                                                if (loop > 2)
                                                    break;
                                            }
                                        }
                                        while (true) ;

                                        // Column 3 is zeroed before summing because the slot may
                                        // hold an old mean; e.g. grades 12, 15 and 8 sum to 35,
                                        // and 35 / 3 rounds to 11.67.
                                        note[n, 3] = 0d;
                                        i = 0;
                                        do
                                        {
                                            note[n, 3] = note[n, 3] + note[n, i];
                                            i += 1;
                                        }
                                        while (i <= 2);
                                        note[n, 3] = Math.Round(note[n, 3] / 3d, 2);          // somme de note:a+b+c/3
                                        Console.WriteLine("Donner la remarque pore: " + nom_etu[n]);
                                        r[n, 0] = Console.ReadLine();                       // demander une remarque
                                        // A mean of exactly 10 passes; e.g. 11.67 gives "Admi" and
                                        // 9.99 gives "Pas admi".
                                        if (note[n, 3] >= 10d)
                                            r[n, 1] = "Admi";
                                        // vrification de la moyen
                                        else
                                        {
                                            r[n, 1] = "Pas admi";
                                        }

                                        // Only this increment makes the new row live; every
                                        // earlier exit leaves n unchanged.
                                        n += 1;                                             // calcule le nombre d'etudiant
                                        Console.WriteLine();
                                    }

                                    // Pause so the result, or the full-list message, can be read
                                    // before the menu clears the screen.
                                    Console.ReadLine();
                                    break;
                                }
                            // condithion paur ajouter plusieur d'etudiant
                            case 2:
                                {
                                    // ajoug d'etudiant

                                    bool existe = false;
                                    Console.Clear();
                                    Console.WriteLine();
                                    Console.WriteLine("Donner le nombre des etudiants: ");     // demande combine on veut ajouter d'etudiant
                                    try
                                    {
                                        n0 = Conversions.ToInteger(Console.ReadLine());         // stocker le nombre d'étudiant
                                    }
                                    catch (InvalidCastException)
                                    {
                                        // Unparseable count: the break leaves the switch and the
                                        // menu is redrawn at once, with no message or pause.
                                        break;
                                    }
                                    // Space is checked for the whole batch at once; e.g. with n =
                                    // 7 a count of 3 fills all ten slots while 4 is refused. A
                                    // count of 0 or below passes this test and the loop below runs
                                    // no iterations.
                                    if (n0 + n > 10)
                                    {
                                        Console.WriteLine();
                                        Console.WriteLine("     Pas d'espase!!!");
                                    }

                                    else
                                    {
                                        for (int l = 0; l <= n0 - 1; l++)
                                        {
                                            Console.WriteLine();
                                            Console.WriteLine("Donner le nom d'etudiant: " + Conversions.ToString(n + 1));                        // demende le nom d'etudiant n° n + 1
                                            // As in the single add, the name goes into slot n
                                            // before its duplicate check, so a rejected name sits
                                            // outside the live range.
                                            nom_etu[n] = Console.ReadLine();
                                            if (n != 0)
                                            {
                                                // Each new name is checked against all live rows,
                                                // including students added earlier in the same
                                                // batch, since n grows per student.
                                                for (var j = 0; j <= n - 1; j++)              //vérifi si le nom est déjà existé
                                                    if (Operators.CompareString(nom_etu[j], nom_etu[n], false) == 0)
                                                    {
                                                        Console.WriteLine(" Deja existe... " + nom_etu[n]);
                                                        Console.ReadLine();
                                                        existe = true;
                                                        break;
                                                    }
                                                // This break leaves the batch loop, so the remaining
                                                // students of the batch are never asked, while those
                                                // already added in this batch stay counted.
                                                if (existe)
                                                    break;
                                            }
                                            // Same grade entry as the single add: unparseable or
                                            // out-of-range input re-asks the same grade number
                                            // until three are accepted.
                                            int loop = 0;
                                            do                                                                                //demmende la note 1 2 3 de l'étudiant n° n + 1
                                            {
                                                Console.WriteLine("Donner la note: " + Conversions.ToString(loop + 1) + ":");
                                                try
                                                {
                                                    note[n, loop] = Conversions.ToDouble(Console.ReadLine());
                                                }
                                                catch (InvalidCastException)
                                                {
                                                    continue;
                                                }
                                                if (note[n, loop] >= 0d & note[n, loop] <= 20d)
                                                {
                                                    note[n, loop] = Math.Round(note[n, loop], 2);
                                                    loop += 1;
                                                    if (loop > 2)
                                                        break;
                                                }
                                            }
                                            while (true) ;

                                            note[n, 3] = 0d;
                                            i = 0;
                                            do
                                            {
                                                note[n, 3] = note[n, 3] + note[n, i];
                                                i += 1;
                                            }
                                            while (i <= 2);
                                            // The mean is divided and rounded in two steps here,
                                            // giving the same value as the one-line form used for
                                            // the single add.
                                            note[n, 3] = note[n, 3] / 3d;
                                            note[n, 3] = Math.Round(note[n, 3], 2);                 // somme de note:a+b+c/3
                                            Console.WriteLine("Donner la remarque pour: " + nom_etu[n]);              // demande une remarque
                                            r[n, 0] = Console.ReadLine();
                                            if (note[n, 3] >= 10d)
                                                r[n, 1] = "Admi";
                                            // vrification de la moyen
                                            else
                                            {
                                                r[n, 1] = "Pas admi";
                                            }

                                            n += 1;                                                 // calcule le nombre d'etudiant
                                            Console.WriteLine();
                                        }
                                    }

                                    // After a duplicate the menu returns immediately; the
                                    // duplicate message already waited for Enter.
                                    if (existe)
                                        continue;
                                    Console.ReadLine();
                                    break;
                                }
                            // condithion pour modifier d'etudiant
                            case 3:
                                {
                                    // modifier d'etudiant

                                    Console.Clear();
                                    // Cleared before the search so a match from an earlier edit
                                    // does not hide a "not found" result.
                                    z = 0;
                                    Console.WriteLine();
                                    // With no live rows there is nothing to list or search.
                                    if (n == 0)
                                    {
                                        Console.WriteLine(" la liste est vide!!!");
                                        Console.ReadLine();
                                    }

                                    else
                                    {
                                        // Shows name, mean, remark and pass label for each live
                                        // row so the user can type the exact name to edit.
                                        for (i = 0; i <= n - 1; i++)                // affiche la liste d'est iadiants avent de modifier
                                        {
                                            Console.WriteLine();
                                            Console.WriteLine("  **********************");
                                            Console.WriteLine("  le nom d'etudiant est: " + nom_etu[0 + i]);
                                            Console.WriteLine("  le moyen d'etudiant est: " + Conversions.ToString(note[0 + i, 3]));
                                            Console.WriteLine("  le remarque est: " + r[0 + i, 0]);
                                            Console.WriteLine("  admi ou non: " + r[0 + i, 1]);
                                            Console.WriteLine("  ************");
                                        }

                                        Console.WriteLine("Donner le nom de l'etudiant a modifier: ");           // recherge quelle est la position de l'étudiant a modifier
                                        nom_modif = Console.ReadLine();
                                        // The first row whose name matches exactly is edited; the
                                        // add and rename checks keep names distinct among live
                                        // rows.
                                        for (i = 0; i <= n - 1; i++)
                                            if (Operators.CompareString(nom_etu[i], nom_modif, false) == 0)
                                            {
                                                // The outer loop keeps this student's sub-menu open
                                                // after each change until option 4 is chosen.
                                                do
                                                {
                                                    do
                                                    {
                                                        // Reset so a failed conversion leaves 0, which fails
                                                        // the 1..4 test and asks again.
                                                        y = 0;
                                                        Console.Clear();
                                                        Console.WriteLine();
                                                        Console.WriteLine("*****l'etudiant: " + nom_etu[i] + " /la note 1: " + Conversions.ToString(note[i, 0]) + " /la note 2: " + Conversions.ToString(note[i, 1]) + " /la note 3: " + Conversions.ToString(note[i, 2]) + " /la remarque: " + r[i, 0]);
                                                        Console.WriteLine();
                                                        Console.WriteLine("     taper 1 pour modifier le nom.");
                                                        Console.WriteLine("     taper 2 pour modifier la remarque.");
                                                        Console.WriteLine("     taper 3 pour modifier les notes.");
                                                        Console.WriteLine("     taper 4 pour quitter.");
                                                        try
                                                        {
                                                            y = Conversions.ToInteger(Console.ReadLine());
                                                        }
                                                        catch (InvalidCastException)
                                                        {
                                                        }
                                                        Console.Clear();
                                                    }
                                                    while (y < 1 | y > 4);
                                                    // Option 4 has no case here, so choosing it only
                                                    // sets z and ends the loop below.
                                                    switch (y)
                                                    {
                                                        // on change le nom dont la position trouver dans la liste plus haut
                                                        case 1:
                                                            {
                                                                Console.WriteLine();
                                                                Console.WriteLine("donne la nouvelle nom: ");
                                                                new_nom = Console.ReadLine();
                                                                // n is at least 1 in this branch because the empty
                                                                // list was handled above, so this test holds.
                                                                if (n != 0)
                                                                {
                                                                    // Every live row is compared with the new name before
                                                                    // the rename is decided; a match leaves it unchanged.
                                                                    bool existe = false;
                                                                    // The student's own row is included, so entering the
                                                                    // current name again is reported as already existing
                                                                    // and nothing changes.
                                                                    for (int j = 0; j <= n - 1; j++)
                                                                    {
                                                                        if (Operators.CompareString(nom_etu[j], new_nom, false) == 0)
                                                                        {
                                                                            Console.WriteLine(" Deja existe... " + new_nom);
                                                                            Console.ReadLine();
                                                                            existe = true;
                                                                            break;
                                                                        }
                                                                    }

                                                                    // This break leaves the switch on y, not the
                                                                    // sub-menu, so the user returns to the sub-menu with
                                                                    // the name unchanged.
                                                                    if (existe)
                                                                        break;
                                                                    Console.WriteLine("    " + nom_etu[i] + " --------> " + new_nom);
                                                                    // Only the name column changes; grades, mean and
                                                                    // remark stay in the same row, so the student keeps
                                                                    // all data.
                                                                    nom_etu[i] = new_nom;
                                                                    Console.ReadLine();                // n0uveau nom modifier stocker dans nom_etu[i]
                                                                }

                                                                break;
                                                            }
                                                        // on change la remarque dont la position trouver dans la liste plus haut
                                                        case 2:
                                                            {
                                                                Console.WriteLine();
                                                                Console.WriteLine("donne la nouvelle remarque: ");
                                                                // The remark replaces the old one without checks;
                                                                // empty input is stored as an empty remark.
                                                                new_r = Console.ReadLine();
                                                                Console.WriteLine("    " + r[i, 0] + " --------> " + new_r);
                                                                r[i, 0] = new_r;
                                                                Console.ReadLine();                  // n0uveau remarque modifier stocker dans r[i, 0]
                                                                break;
                                                            }
                                                        // on change les trois notes dont la position trouver dans la liste plus haut
                                                        case 3:
                                                            {
                                                                Console.WriteLine();
                                                                int j = 0;
                                                                // j counts accepted new grades; unparseable input
                                                                // re-asks through continue and out-of-range values
                                                                // are ignored, so the loop ends only after three
                                                                // valid grades.
                                                                while (true)
                                                                {
                                                                    Console.WriteLine("donne la nouvelle note numero " + Conversions.ToString(j + 1) + ":");
                                                                    try
                                                                    {
                                                                        new_note = Conversions.ToDouble(Console.ReadLine());
                                                                    }
                                                                    catch (InvalidCastException)
                                                                    {
                                                                        continue;
                                                                    }
                                                                    if (new_note >= 0d & new_note <= 20d)
                                                                    {
                                                                        // The old and new values are shown and Enter is
                                                                        // awaited before the next grade; the stored value is
                                                                        // rounded to two decimals.
                                                                        Console.WriteLine("    " + Conversions.ToString(note[i, j]) + " --------> " + Conversions.ToString(Math.Round(new_note, 2)));
                                                                        note[i, j] = Math.Round(new_note, 2);
                                                                        Console.ReadLine();
                                                                        j += 1;
                                                                        if (j > 2)
                                                                            break;
                                                                    }
                                                                }

                                                                // The mean and pass label are rebuilt from all three
                                                                // new grades, so columns 0..3 and r column 1 stay
                                                                // consistent after the edit.
                                                                note[i, 3] = 0d;              // la moyen ce calcule au-dessous
                                                                var k = 0;
                                                                do
                                                                {
                                                                    note[i, 3] = note[i, 3] + note[i, k];
                                                                    k += 1;
                                                                }
                                                                while (k <= 2);
                                                                note[i, 3] = Math.Round(note[i, 3] / 3d, 2);
                                                                if (note[i, 3] >= 10d)
                                                                    r[i, 1] = "Admi";
                                                                // vrification de la moyen
                                                                else
                                                                {
                                                                    r[i, 1] = "Pas admi";
                                                                }

                                                                break;
                                                            }
                                                    }

                                                    // Marks the name as found; it is set after every
                                                    // sub-menu pass, including option 4, so the "not
                                                    // found" message is skipped.
                                                    z = 1;
                                                }
                                                while (y != 4);
                                                // Leaves the name search once the sub-menu closes,
                                                // so no later row is checked.
                                                break;
                                            }

                                        // z still 0 means no live row matched the typed name.
                                        if (z == 0 & n != 0)
                                        {
                                            Console.WriteLine(" Pas de: " + nom_modif);
                                            Console.ReadLine();
                                        }
                                    }

                                    break;
                                }
                            // condithion pour supprimer d'etudiant
                            case 4:
                                {
                                    // supprimer d'etudiant

                                    Console.Clear();
                                    // Same empty-list handling as for editing.
                                    if (n == 0)
                                    {
                                        Console.WriteLine(" la liste est vide!!!");
                                        Console.ReadLine();
                                    }

                                    else
                                    {
                                        for (i = 0; i <= n - 1; i++)                     // affiche la liste d'est iadiants avent de supprimer
                                        {
                                            Console.WriteLine();
                                            Console.WriteLine("  **********************");
                                            Console.WriteLine("  le nom d'etudiant est: " + nom_etu[0 + i]);
                                            Console.WriteLine("  le moyen d'etudiant est: " + Conversions.ToString(note[0 + i, 3]));
                                            Console.WriteLine("  le remarque est: " + r[0 + i, 0]);
                                            Console.WriteLine("  admi ou non: " + r[0 + i, 1]);
                                            Console.WriteLine("  ************");
                                        }

                                        z = 0;
                                        Console.WriteLine("Donner le nom de l'etudiant a supprimer: ");               // choisire l'est iadiant a supprimer
                                        nom = Console.ReadLine();
                                        // Records the first exact, case-sensitive match in p and
                                        // sets z so the deletion branches below can run.
                                        for (i = 0; i <= n - 1; i++)                   // vrifier si le nom tapé est dans la liste plus haut
                                            if (Operators.CompareString(nom_etu[i], nom, false) == 0)
                                            {
                                                p = i;
                                                z = 1;
                                                break;
                                            }

                                        // With one student, the only row is overwritten with "0"
                                        // and zero values and n drops to 0, leaving the list
                                        // empty.
                                        if (z == 1)
                                            // condithion pour supprimer
                                            if (n == 1 | n == 0)                        // remetrre tout a zero
                                            {
                                                nom_etu[p] = "0";
                                                i = 0;
                                                // Clears all four note columns, the three grades and
                                                // the mean, of the deleted row.
                                                do
                                                {
                                                    note[p, i] = 0d;
                                                    i += 1;
                                                }
                                                while (i <= 3);
                                                r[p, 0] = Conversions.ToString(0);
                                                r[p, 1] = Conversions.ToString(0);
                                                n = 0;
                                                Console.WriteLine(" supprision sucsese...");
                                                Console.ReadLine();
                                            }
                                            // deuxiemme cas maximum: supprimer le nom tapé dans la dernier positiion
                                            else if (p == n - 1)
                                            {
                                                // Deleting the last live row only shrinks n; its
                                                // data stays in the arrays beyond the live range
                                                // until the next add overwrites it.
                                                n -= 1;
                                                Console.WriteLine(" supprision sucsese...");
                                                Console.ReadLine();
                                            }
                                            // troisiemme cas: supprimer le nom tapé dans la position p 
                                            else
                                            {
                                                // Each later row moves up one place; e.g. with n = 4
                                                // and p = 1, row 2 goes to 1 and row 3 to 2, then n
                                                // becomes 3 and row 3 keeps a copy outside the live
                                                // range.
                                                for (i = p; i <= n - 2; i++)
                                                {
                                                    nom_etu[i] = nom_etu[i + 1];
                                                    int j = 0;
                                                    // All four note columns are copied, so the stored
                                                    // mean moves together with its three grades.
                                                    do
                                                    {
                                                        note[i, j] = note[i + 1, j];
                                                        j += 1;
                                                    }
                                                    while (j <= 3);
                                                    // Both r columns move too, keeping remark and pass
                                                    // label aligned with the name and grades.
                                                    r[i, 0] = r[i + 1, 0];
                                                    r[i, 1] = r[i + 1, 1];
                                                }

                                                n -= 1;
                                                Console.WriteLine(" supprision sucsese...");
                                                Console.ReadLine();
                                            }
                                        else if (z == 0 & n == 0)
                                        {
                                            Console.WriteLine();
                                            Console.WriteLine(" la liste est vide!!!");
                                            Console.ReadLine();
                                        }

                                        else
                                        {
                                            // The typed name matched no live row; nothing is
                                            // changed.
                                            Console.WriteLine(" pas de: " + nom);
                                            Console.ReadLine();
                                        }
                                    }

                                    break;
                                }
                            // condithion pour afficher la liste d'étudiant
                            case 5:
                                {
                                    // afficher
                                    Console.Clear();
                                    // Lists every live row in order, the same layout as the lists
                                    // shown before edit and delete.
                                    if (n == 0)
                                        Console.WriteLine(" la liste est vide!!!");
                                    else
                                    {
                                        for (i = 0; i <= n - 1; i++)                 // affiche d'étudiant par son nom ,son moyen ,sa remarque et admis ou rejet
                                        {
                                            Console.WriteLine();
                                            Console.WriteLine("  **********************");
                                            Console.WriteLine("  le nom d'etudiant est: " + nom_etu[0 + i]);
                                            Console.WriteLine("  le moyen d'etudiant est: " + Conversions.ToString(note[0 + i, 3]));
                                            Console.WriteLine("  le remarque est: " + r[0 + i, 0]);
                                            Console.WriteLine("  admi ou non: " + r[0 + i, 1]);
                                            Console.WriteLine("  ************");
                                        }
                                    }

                                    // Pause so the list or the empty message can be read before
                                    // the menu redraws.
                                    Console.ReadLine();
                                    break;
                                }
                            // quité
                            case 6:
                                {
                                    Console.Clear();
                                    // Five steps of 20 percent, each clearing the screen and
                                    // spinning a longer empty counting loop as a delay.
                                    for (int n3 = 1; n3 <= 5; n3++)             // chargement
                                    {
                                        Console.Clear();
                                        Console.Write(" chargement: " + Conversions.ToString(n3 * 20) + "% ");
                                        for (int i1 = 1; i1 <= 99999999; i1++)
                                            ;
                                    }

                                    Console.WriteLine();
                                    Console.WriteLine();
                                    Console.WriteLine("     -------->GOOD BY<--------");
                                    Console.ReadLine();
                                    // Returning from Main ends the program; this is the only way
                                    // out of the menu loop.
                                    return;
                                }
                        }
                    }
                }
                while (true);
            }
        }
    }
}
