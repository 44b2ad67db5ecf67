using System;

namespace Test_Server {
    public class Potion {
        /// <summary>
        /// colour of the potion solution
        /// </summary>
        private String color;
        /// <summary>
        /// how strong the potion is
        /// </summary>
        private Double strength;
        /// <summary>
        /// name of the potion
        /// </summary>
        private String name;
        /// <summary>
        /// when to use the potion
        /// </summary>
        private String usage;
        /// <summary>
        /// the amount of times the potion can be used
        /// </summary>
        private int doses;

        /// <summary>
        /// constructor that makes a potion class out of 5 params
        /// </summary>
        /// <param name="a_name">The potion's name</param>
        /// <param name="a_color">The potion's color</param>
        /// <param name="a_usage">The potion's usage</param>
        /// <param name="a_strength">The potion's strength</param>
        /// <param name="a_doses">The potion's amount of uses</param>
        public Potion(String a_name, String a_color, String a_usage, Double a_strength, int a_doses) {
            // Arguments are stored as given without range or null checks; a null name prints as
            // "Name: ".
            name = a_name;
            strength = a_strength;
            color = a_color;
            usage = a_usage;
            doses = a_doses;
        }
        /// <summary>
        /// default constructor that makes a selected potion
        /// </summary>
        public Potion() {
            name = "Potion";
            strength = 50.00;
            color = "Colorless";
            usage = "To cast on a person";
            doses = 10;
        }
        /// <summary>
        /// Takes one dose before printing, so the last line shows the count after this use, e.g. 10
        /// doses give "9 left."
        /// </summary>
        public void UsePotion() {
            doses--;
            Console.WriteLine("");
            Console.WriteLine("Using Potion...");
            Console.WriteLine("");
            Console.WriteLine("...");
            Console.WriteLine("");
            Console.WriteLine("Potion Used!");
            Console.WriteLine(doses + " left.");
        }
        public void PrintPotion() {
            Console.WriteLine("");
            Console.WriteLine("Name: " + name);
            Console.WriteLine("Usage: " + usage);
            // Strength prints with default Double formatting in the current culture, so the
            // default 50.00 shows as "50".
            Console.WriteLine("Strength: " + strength);
            Console.WriteLine("Color: " + color);
            Console.WriteLine("Doses left: " + doses);
        }
    }
}
