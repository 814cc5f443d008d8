using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ELLEDEX.MYdea.UI.Services
{
    /// <summary>
    /// Builds and solves expressions in reverse Polish notation: whole numbers, the operators
    /// + - * / % and the token "owner", which stands for the number of the owner's name.
    /// </summary>
    public class RpnService
    {
        private const string OwnerToken = "owner";
        private const string Operators = "+-*/%";
        private const int NumberRange = 100000;

        /// <summary>
        /// Each character of the text steps the value on: value * 31 + character code + owner,
        /// kept below 100000. "Ab" gives "0 31 * 65 + owner + 100000 % 31 * 98 + owner + 100000 %".
        /// </summary>
        public string GenerateRpn(string text)
        {
            var rpn = new StringBuilder("0");
            foreach (char character in text)
            {
                rpn.AppendFormat(CultureInfo.InvariantCulture, " 31 * {0} + {1} + {2} %", (int)character, OwnerToken, NumberRange);
            }
            return rpn.ToString();
        }

        /// <summary>
        /// Evaluates the expression on a stack for the owner and returns the result as a whole
        /// number from 0 to 99999. An expression that does not leave exactly one value throws.
        /// </summary>
        public int SolveRpnFor(string rpn, string owner)
        {
            var stack = new Stack<long>();
            foreach (string token in rpn.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (token == OwnerToken)
                {
                    stack.Push(OwnerNumber(owner));
                }
                else if (token.Length == 1 && Operators.IndexOf(token[0]) >= 0)
                {
                    if (stack.Count < 2)
                        throw new FormatException(string.Format("Operator {0} lacks an operand in: {1}", token, rpn));
                    long right = stack.Pop();
                    long left = stack.Pop();
                    stack.Push(Apply(token[0], left, right));
                }
                else
                {
                    stack.Push(long.Parse(token, CultureInfo.InvariantCulture));
                }
            }

            if (stack.Count != 1)
                throw new FormatException(string.Format("Expression does not give one value: {0}", rpn));

            long result = stack.Pop() % NumberRange;
            return (int)(result < 0 ? result + NumberRange : result);
        }

        private static long Apply(char operation, long left, long right)
        {
            switch (operation)
            {
                case '+': return left + right;
                case '-': return left - right;
                case '*': return left * right;
                case '/': return left / right;
                default: return left % right;
            }
        }

        /// <summary>
        /// The owner's name folded into a number below 100000, character by character.
        /// </summary>
        private static long OwnerNumber(string owner)
        {
            long number = 0;
            foreach (char character in owner ?? string.Empty)
            {
                number = (number * 31 + character) % NumberRange;
            }
            return number;
        }
    }
}
