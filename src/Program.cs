/*
 * Sums a two-digit value per line of Puzzle.txt, formed from the line's first and last digit
 * characters. Main reads the whole file into a char buffer and scans it once, keeping the first
 * and last digit seen. At each line end it adds the value and resets both; the helpers turn digit
 * characters into that number.
 */
namespace PartOne
{
    partial class Program
    {
        public static bool isNumber(char a)
        {
            if (a >= '0' && a <= '9')
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static int charToNumber(char a)
        {
            return a - '0';
        }
        public static int concatToInt(char a, char b)
        {
            // Example: '7' and '3' give 7*10+3 = 73.
            return charToNumber(a) * 10 + charToNumber(b);
        }

        static void Main(string[] args)
        {
            int count = 0;
            char first = '\0';
            char last = '\0';

            System.IO.StreamReader file = new System.IO.StreamReader("Puzzle.txt");
            // Byte length is at least the character count, so the buffer fits; unused trailing
            // slots stay '\0' and are skipped as neither digit nor newline. The one slot more is
            // always '\0' and ends a last line that has no '\n'.
            char[] content = new char[file.BaseStream.Length + 1];
            file.Read(content, 0, (int)file.BaseStream.Length);
            file.Close();


            for (int a = 0; a < content.Length; a++)
            {
                // A line without any digit leaves first as '\0', so it adds nothing.
                if (('\n'.Equals(content[a]) || a == content.Length - 1) && first != '\0')
                {
                    char r_l;
                    // A line with one digit, such as "a5b", uses it twice and adds 55.
                    if (last != '\0')
                    {
                        r_l = last;
                    }
                    else
                    {
                        r_l = first;
                    }
                    count += concatToInt(first, r_l);
                    first = '\0';
                    last = '\0';
                }
                else if (isNumber(content[a]))
                {
                    if (first != '\0')
                    {
                        last = content[a];
                        // Skips setting first, so only the earliest digit stays in first.
                        continue;
                    }
                    first = content[a];
                }
            }

            System.Console.Write("The sum of all of the calibration values is: ");
            System.Console.WriteLine(count);

        }
    }
}
