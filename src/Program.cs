using System;

namespace Chapter02_1
{
    class Program
    {
        // польз. метод для выполнения задания
        static void Main(string[] args)
        {
            Console.Write("Введите число a: ");
            // Non-numeric input throws FormatException. The unchecked cast keeps only the low 8
            // bits, so 300 becomes 44 and -1 becomes 255.
            byte a = (byte)int.Parse(Console.ReadLine()); // вв. значение с клавиатуры
            byte mask = 0xf7; // маска побитовой операции И (11110111)
            Console.WriteLine("Число в десятичной форме: " + a); // исходное число в десятичной форме
            // Leading zeros are not printed.
            string s = Convert.ToString(a, 2); // преобразуем в двоичную форму
            Console.WriteLine("Число в двоичной форме: " + s); // и вывод значения в двоичной форме
            Console.WriteLine("Применена побитовая операция И");
            // The & yields an int, so the cast back to byte is required. Example: 13 (1101)
            // becomes 5 (101).
            byte and = (byte)(a & mask); // выполняем побитовую операцию И
            Console.WriteLine("Число в десятичной форме: " + and); // и выводим полученное значение
            s = Convert.ToString(and, 2); // переводим его в двоичную форму
            Console.WriteLine("Число в двоичной форме: " + s); // и выводим значение в двоичной форм
            Console.ReadLine();

        }
    }
}
