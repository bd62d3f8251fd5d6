/*
 * A console question tree: Main prints the first question, then reads one line per pass and
 * switches on the parsed number. Answers 1 and 3 print the next question, while 2, 4, 5 and 6
 * print a colored closing remark and return. No state is kept between passes, so earlier answers
 * never limit later ones.
 */
using System;

namespace درخت_تصمیم_با_switch_case
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Do you have a class with Mr. Rostami?   1:Yes   2:No");

            // The loop ends at the closing remarks for 2, 4, 5 and 6 or the end of the input, which end the
            // program and any number from 1 to 6 is accepted at any time.
            while (true)
            {
                int number;
                string answer = Console.ReadLine();
                // ReadLine gives null at end of input; without this return the loop would print
                // the red prompt forever.
                if (answer == null)
                {
                    return;
                }
                // Text that does not parse, such as "yes", becomes 0 and reaches the default case;
                // surrounding spaces still parse, so " 3 " counts as 3.
                if (!int.TryParse(answer, out number))
                {
                    number = 0;
                }
                switch (number)
                {
                    case 1:
                        Console.WriteLine("Do you agree that Professor Rostami teaches a lot?   3:Yes   4:No");
                        Console.ResetColor();
                        break;
                    case 2:
                        Console.ForegroundColor = ConsoleColor.Green;
                        Console.WriteLine("good luck bye");
                        Console.ResetColor();
                        return;
                    case 3:
                        Console.WriteLine("Are you studying now or not?   5:Yes   6:No");
                        Console.ResetColor();
                        break;
                    case 4:
                        Console.ForegroundColor = ConsoleColor.Green;
                        Console.WriteLine("So you know C#.");
                        Console.ResetColor();
                        return;
                    case 5:
                        Console.ForegroundColor = ConsoleColor.Green;
                        Console.WriteLine("Study well.");
                        Console.ResetColor();
                        return;
                    case 6:
                        Console.ForegroundColor = ConsoleColor.Cyan;
                        Console.WriteLine("Studying is not good.");
                        Console.ResetColor();
                        return;
                    default:
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.WriteLine("Please Enter a number from 1 to 6.");
                        // Resetting after the red prompt keeps the next question in the default
                        // color.
                        Console.ResetColor();
                        break;
                }
            }
        }
    }
}
