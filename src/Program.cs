/*
 * Runs a console number-guessing game. It picks a secret integer from 1 to 25, then loops reading
 * guesses, counting only numeric ones and replying higher or lower until one matches. If input
 * ends, it returns without the closing message.
 */
using System;

namespace GuessTheNumberGame
{
    class Program
    {
        static void Main(string[] args)
        {
            Random random = new Random();
            // The upper bound 26 is exclusive, so 25 is the largest value Next can return.
            int numeroSegreto = random.Next(1, 26); // Genera un numero casuale tra 1 e 25

            Console.WriteLine("Benvenuto a Guess the Number!");
            Console.WriteLine("Ho pensato a un numero compreso tra 1 e 25. Prova ad indovinarlo.");

            int tentativi = 0;
            bool indovinato = false;

            while (!indovinato)
            {
                Console.Write("Inserisci il tuo tentativo: ");
                string input = Console.ReadLine();
                if (input == null)
                {
                    // End of input: no guess can come any more, so the game ends here.
                    return;
                }

                // Non-numeric input fails TryParse and does not count as an attempt.
                if (int.TryParse(input, out int guess))
                {
                    // The count goes up before the comparison, so the winning guess is included.
                    // For example, a match on the third numeric guess prints 3.
                    tentativi++;
                    if (guess == numeroSegreto)
                    {
                        Console.WriteLine($"Complimenti! Hai indovinato il numero in {tentativi} tentativi.");
                        indovinato = true;
                    }
                    else if (guess < numeroSegreto)
                    {
                        Console.WriteLine("Il numero è più grande. Prova ancora.");
                    }
                    else
                    {
                        Console.WriteLine("Il numero è più piccolo. Prova ancora.");
                    }
                }
                else
                {
                    Console.WriteLine("Inserisci un numero valido.");
                }
            }

            Console.WriteLine("Grazie per aver giocato. Premi un tasto per uscire.");
            // Blocks until a key is pressed before Main returns.
            Console.ReadKey();
        }
    }
}
