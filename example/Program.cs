/*
 * Evaluates the expression given as the first command-line argument and prints the result, or
 * prints the exception message to standard error and returns 1. Each later key=value argument is
 * served as a variable, and every concrete IMethod type in the library's assembly is offered as a
 * function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExpressionStringEvaluator;
using ExpressionStringEvaluator.Methods;
using ExpressionStringEvaluator.VariableProviders;

namespace Example {
    /// <summary>
    /// Serves each key=value pair given on the command line as a string.
    /// </summary>
    public class KeyValueProvider : IVariableProvider {
        private readonly Dictionary<string, string> values;

        public KeyValueProvider(Dictionary<string, string> values) {
            this.values = values;
        }

        public bool CanProvide(string key) => values.ContainsKey(key);

        public object Provide(string key, string arg) => values[key];
    }

    public static class Program {
        // dotnet run --project example -- "<expression>" [key=value ...]
        public static int Main(string[] args) {
            // Each matching type is created through its parameterless constructor. The query is
            // lazy, so these instances are only made when ToList runs below.
            var methods = typeof(IMethod).Assembly.GetTypes()
                .Where(type => typeof(IMethod).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface)
                .Select(type => (IMethod)Activator.CreateInstance(type));
            // Split('=', 2) keeps any further '=' in the value, so "a=b=c" maps a to "b=c". A pair
            // with no '=' gives a one-element array, and pair[1] throws.
            var values = args.Skip(1).Select(pair => pair.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
            var evaluator = new ExpressionEvaluator(new[] { new KeyValueProvider(values) }, methods.ToList());

            try {
                // With no arguments at all, args[0] throws inside the try, so the run prints the
                // message and exits with 1.
                Console.WriteLine(evaluator.Evaluate(args[0]));
                return 0;
            } catch (Exception e) {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
