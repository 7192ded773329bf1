/*
 * Validates each command-line argument as a person name, printing the outcome for valid names and
 * the error text for empty ones, then prints the first two valid names and the count of all valid
 * names.
 */
using System;
using System.Collections.Generic;
using PribeRa.Common.Query;
using PribeRa.Common.Validate;

namespace PribeRa.Common.Example
{
    public class Person : IValidatable
    {
        private string _Name;

        public Person(string name)
        {
            _Name = name;
        }

        public ValidateResult Validate()
        {
            // Valid only for a non-empty name; an empty name yields a single error message.
            return new ValidateResult(_Name != "", _Name == "" ? new string[] { "名称不能为空" } : new string[0]);
        }
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            List<string> names = new List<string>();
            foreach (string name in args)
            {
                try
                {
                    ValidateResult result = new Person(name).Validate();
                    // Failures are thrown so the catch block prints them and the name is not
                    // added.
                    if (!result.IsValidated) throw new InvalidDataException(result.ToString());
                    Console.WriteLine(result);
                    names.Add(name);
                }
                catch (InvalidDataException ex)
                {
                    Console.Write(ex.Message);
                }
            }
            // The page holds at most two names while Total keeps the full count; five valid names
            // print two of them, then " / 5".
            QueryResult<string> page = new QueryResult<string>(names.GetRange(0, Math.Min(2, names.Count)), names.Count);
            Console.WriteLine(string.Join(" ", page.ResultList) + " / " + page.Total);
        }
    }
}
