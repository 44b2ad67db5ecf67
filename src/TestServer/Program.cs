/*
 * Prints a custom and a default potion, then uses the custom one once and reprints it.
 */
namespace Test_Server {
    class Program {
        static void Main(string[] args) {
            Potion loveP = new Potion("Love Potion No. 9", "Indian Ink", "Kissing Everything in Sight", 19.56, 9);
            Potion defaultp = new Potion();
            loveP.PrintPotion();
            defaultp.PrintPotion();
            // Doses fall from 9 to 8.
            loveP.UsePotion();
            loveP.PrintPotion();

        }
    }
}
