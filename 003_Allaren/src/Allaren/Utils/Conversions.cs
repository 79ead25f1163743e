using System;
namespace Allaren.Utils
{
    public static class Conversions
    {
        /// <summary>
        /// Konwertuje wartość wejściową z systemu o podstawie 35 na wartość 
        /// dziesiętną.
        /// 
        /// Funkcja zwraca true jeżeli konwersja się powiodła w przeciwnym 
        /// wypadku false.
        /// </summary>
        public static bool TryConvertFromBase35ToBase10(string base35Number, out int base10Number)
        {
            // Any exception, such as from a null string, yields false and 0. A digit of 35 or more
            // makes the helper return -1, which also yields false. An empty string gives 0 and
            // true. For example, "1Y" gives 1*35 + 34 = 69.
            try
            {
                base10Number = ConvertToBase10FromAnotherBase(base35Number, 35);
                return base10Number >= 0;
            }
            catch (Exception)
            {
                base10Number = 0;
                return false;
            }
        }

        public static bool TryConvertFromBase10ToBase35(int base10Number, out string base35Number)
        {
            try
            {
                base35Number = ConvertFromBase10ToAnotherBase(base10Number, 35);
                return true;
            }
            catch (Exception)
            {
                base35Number = null;
                return false;
            }
        }

        /// <summary>
        /// Digits are 0-9 and then letters, with 'A' being 10. For base 35 the last valid digit is
        /// 'Y'.
        /// </summary>
        public static int ConvertToBase10FromAnotherBase(string str, int @base)
        {
            int len = str.Length, power = 1, num = 0;
            // Decimal equivalent is str[len-1]*1 +  
            // str[len-2]*base + str[len-3]*(base^2) + ... 
            for (int i = len - 1; i >= 0; i--)
            {
                if (Val(str[i]) >= @base)
                {
                    Console.WriteLine("Invalid Number");
                    return -1;
                }

                num = checked(num + Val(str[i]) * power);
                if (i > 0)
                    power = checked(power * @base);
            }

            return num;
        }

        public static string ConvertFromBase10ToAnotherBase(int inputNum, int @base)
        {
            String res = "";

            // Repeatedly divide inputNum by base and take 
            // remainder 
            for (; inputNum > 0; inputNum /= @base)
                res += ReVal(inputNum % @base);

            char[] arr = res.ToCharArray();

            // Reverse the result 
            Array.Reverse(arr);

            return new String(arr);
        }

        // Utility function to get numeric value of character 
        static int Val(char c)
        {
            if (c >= '0' && c <= '9')
                return (int)c - '0';
            else
                return (int)c - 'A' + 10;
        }


        // Utility function to get character for digit. 
        static char ReVal(int num)
        {
            if (num >= 0 && num <= 9)
                return (char)(num + '0');
            else
                return (char)(num - 10 + 'A');
        }
    }
}
