/*
 * Runs an interactive console calculator that reads a menu choice and two integers, then prints
 * their sum, difference, product or quotient. All loop state lives in TorEnd: while it is empty or
 * exactly "T" the menu is shown again, and any other reply ends the program. Input errors inside
 * the try block are caught, and the loop returns to the menu.
 */
using System;

namespace Calculator
{
    class Program
    {
        static void Main(string[] args)
        {
            // Starts empty so the first pass shows the menu; the test is case-sensitive, so "t"
            // ends the program.
            String TorEnd="";
            int UserResponse;
            int myVal;
            int SecondVal;
            long Sum;
            // Only the break statements leave this loop: end of input, a zero divisor, or a reply
            // other than "T".
            while (true)
            {
            if (TorEnd == "" || TorEnd == "T")
            {
                try
                {
                Console.WriteLine("Welcome to FizCalc\nPlease Select One of The Following Actions:\n1. Add\n2. Subtract\n3. Multiply\n4. Divide");
                // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
                // outside the int range. The catch below shows the menu again for both.
                String Choice = Console.ReadLine();
                // ReadLine returns null at end of input, which ends the loop instead of reaching
                // the conversion.
                if (Choice == null) break;
                UserResponse= Convert.ToInt32(Choice);
                // A number outside 1 to 4 matches no branch and leaves TorEnd unchanged, so the
                // menu shows again.
                if (UserResponse == 1)//Add
                {
                    Console.WriteLine("Please Provide (2) Integers To Add:\nFirst Value:");
                    myVal=Convert.ToInt32(Console.ReadLine());
                    Console.WriteLine("Second Value:");
                    SecondVal=Convert.ToInt32(Console.ReadLine());
                    // Casting before adding runs the addition in long, so 2147483647 + 1 gives
                    // 2147483648 instead of wrapping.
                    Sum = (long)myVal + SecondVal;
                    Console.WriteLine("The Sum of the Values is " + Sum);
                    Console.WriteLine("_Type T To Try Another Function_");
                    // An empty reply also continues, since the menu test accepts "" as well as
                    // "T".
                    TorEnd = Console.ReadLine();
                }else if (UserResponse == 2)//Subtract
                {
                    Console.WriteLine("Please Provide (2) Integers To Subtract:\nFirst Value:");
                    int MyVal2= Convert.ToInt32(Console.ReadLine());
                    Console.WriteLine("Second Value:");
                    int SecondVal2 = Convert.ToInt32(Console.ReadLine());
                     long Difference = (long)MyVal2 - SecondVal2;
                    Console.WriteLine("The Difference of the Values is " + Difference);
                    Console.WriteLine("_Type T To Try Another Function_");
                    TorEnd = Console.ReadLine();
                } else if (UserResponse == 3)//Multiply
                {
                    Console.WriteLine("Please Provide (2) Integers To Multiply:\nFirst Value:");
                    int myVal3 = Convert.ToInt32(Console.ReadLine());
                    Console.WriteLine("Second Value:");
                    int SecondVal3 = Convert.ToInt32(Console.ReadLine());
                    // Widening keeps the product exact: 50000 * 50000 = 2500000000, above int's
                    // maximum of 2147483647.
                    long product = (long)myVal3 * SecondVal3;
                    Console.WriteLine("The Product of the Values is " + product);
                    Console.WriteLine("_Type T To Try Another Function_");
                    TorEnd = Console.ReadLine();
                } else if (UserResponse == 4) //Divide
                {
                    Console.WriteLine("Please Provide (2) Integers To Divide:\nFirst Value:");
                    int myVal4 = Convert.ToInt32(Console.ReadLine());
                    Console.WriteLine("Second Value:");
                    int SecondVal4 = Convert.ToInt32(Console.ReadLine());
                    long quotent = 0;
                    if(SecondVal4 != 0)
                        {
                        // Integer division truncates toward zero, so 7 / 2 gives 3 and -7 / 2
                        // gives -3.
                        quotent = (long)myVal4 / SecondVal4;
                        Console.WriteLine("The Quotient of the Values is " + quotent);
                        Console.WriteLine("_Type T To Try Another Function_");
                        TorEnd = Console.ReadLine();
                    }
                    else
                    {
                        Console.WriteLine("You dumb fuck!");
                        Console.WriteLine("I will be leaving now");
                        // A zero divisor ends the whole program, not just this calculation.
                        break;
                    }

                }
                }
                catch (Exception e) when (e is FormatException or OverflowException)
                {
                    Console.WriteLine("That is not a valid integer. Try again.");
                }

            }
            else
            {
                // Reached when the reply after a result is anything but "" or "T", including null
                // at end of input.
                Console.WriteLine("You enetered an invalid character. Exiiting program");
                break;
            }
            
            } 
        }
    }
}
