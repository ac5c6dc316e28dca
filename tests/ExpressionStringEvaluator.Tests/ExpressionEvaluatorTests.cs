/*
 * Runs the evaluator end to end against one shared instance, built with every concrete IMethod
 * from the library plus two test providers. The inline cases fix the output for text, escapes,
 * nested calls, booleans, and the string, number, collection and flow functions. Separate facts
 * cover context passing, environment variables and file checks. The failure cases check that the
 * exception message contains the expected text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExpressionStringEvaluator.Methods;
using ExpressionStringEvaluator.VariableProviders;
using Xunit;

namespace ExpressionStringEvaluator.Tests {
    public class ExpressionEvaluatorTests {
        /// <summary>
        /// Serves fixed values. Items is an array, which a single {items} argument hands unchanged
        /// to the collection functions.
        /// </summary>
        private class DictionaryProvider : IVariableProvider {
            private readonly Dictionary<string, object> values = new Dictionary<string, object> {
                ["name"] = "World", ["flag"] = "true", ["items"] = new[] { "a", "b", "c" },
            };

            public bool CanProvide(string key) => values.ContainsKey(key);

            public object Provide(string key, string arg) => values[key];
        }

        /// <summary>
        /// Answers only the key "context"; its context overload joins the context and the arg.
        /// </summary>
        private class ContextProvider : IVariableProvider<object> {
            public bool CanProvide(string key) => key == "context";

            public object Provide(string key, string arg) => "no context";

            public object Provide(object context, string key, string arg) => $"{context}{arg}";
        }

        private static readonly ExpressionEvaluator Evaluator = new ExpressionEvaluator(
            new IVariableProvider[] { new ContextProvider(), new DictionaryProvider() },
            typeof(IMethod).Assembly.GetTypes()
                .Where(type => typeof(IMethod).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface)
                .Select(type => (IMethod)Activator.CreateInstance(type)).ToList());

        /// <summary>
        /// The expected values follow Join's rule: "TRUE" and "{length(abc)}" are single parts and
        /// come back as a bool and an int, while every case with surrounding text comes back as a
        /// string. {missing} has no provider and becomes empty, which leaves the trailing space in
        /// the first case.
        /// </summary>
        [Theory]
        [InlineData("Hi {name}, {Upper({name})}! {missing}", "Hi World, WORLD! ")]
        [InlineData("TRUE", true)]
        [InlineData("it is false", "it is false")]
        [InlineData(@"\{x\} \% \\ (a, b): {Upper(""a, \""b\"" {name}"")} {Upper({Trim("" x "")})}{Upper("""")}", "{x} % \\ (a, b): A, \"B\" WORLD X")]
        [InlineData("{And(true, TRUE, {flag})} {Or(false, x)} {Not(false)}", "true false true")]
        [InlineData("{Eq({flag}, true)} {Eq({length(ab)}, 2)} {Eq(a, b)}", "true true false")]
        [InlineData("{ge(3, 3)} {gt(5, 3)} {lt(3, 3)} {le(2, 3)}", "true true false true")]
        [InlineData("{ifthen(true, yes)}|{ifthen(false, yes)}|{ifthenelse(false, yes, no)}", "yes||no")]
        [InlineData("{Count({items})} {First({items})} {First({Skip({items}, 2)})} {Count({Take({items}, 2)})}", "3 a c 2")]
        [InlineData("{In(b, a, b)} {StringContains(abc, bc)} {StringEquals(ABC, abc)} {string.Equals(ABC, abc, x)} {StringEquals(ABC, abc, ordinal)} {IsNullOrEmpty(\"\")}", "true true false true false true")]
        [InlineData("{length(abc)}", 3)]
        [InlineData("{Lower(AB)} {Upper(ab)} [{Trim(\" a \")}] [{TrimStart(\" a \")}] [{TrimEnd(\" a \")}] {StringReplace(a-b, -, _)} {Substring(hello, 1, 3)}", "ab AB [a] [a ] [ a] a_b ell")]
        [InlineData("{UrlEncode(\"a b\")} {HttpUtility.UrlDecode(\"a%20b\")}", "a+b a b")]
        public void Evaluates(string expression, object expected) {
            Assert.Equal(expected, Evaluator.Evaluate(expression));
        }

        [Fact]
        public void TypedProviderGetsContextAndArg() {
            // The context "ctx" is prefixed to the arg ":/x y", the text after the first colon.
            Assert.Equal("ctx:/x y", Evaluator.Evaluate("ctx", "{context::/x y}"));
        }

        [Fact]
        public void ReadsEnvironmentVariables() {
            Environment.SetEnvironmentVariable("EVALUATOR_TEST", "value");
            // The unset variable becomes empty, leaving only the slash after the value.
            Assert.Equal("value/", Evaluator.Evaluate("%EVALUATOR_TEST%/%EVALUATOR_UNSET%"));
        }

        [Fact]
        public void ChecksFilesAndDirectories() {
            var file = Path.GetTempFileName();
            try {
                var folder = Path.GetDirectoryName(file);
                // Doubled braces in the interpolated string produce literal braces. File.Exists on
                // the folder is false because the path is a directory.
                Assert.Equal("true true false", Evaluator.Evaluate($"{{FileExists({file})}} {{DirectoryExists({folder})}} {{File.Exists({folder})}}"));
            } finally {
                // The temporary file is removed even when the assertion fails.
                File.Delete(file);
            }
        }

        /// <summary>
        /// The last case shows that a bare % in plain text is a syntax error, while the escaped \%
        /// earlier is accepted.
        /// </summary>
        [Theory]
        [InlineData("{Nope(1)}", "Unknown function Nope")]
        [InlineData("{Upper(a, b)}", "Expected 1 arguments but found 2")]
        [InlineData("100% sure", "Syntax error")]
        public void Fails(string expression, string message) {
            // Assert.Throws requires the exact type Exception, so a derived exception type would
            // fail these cases.
            Assert.Contains(message, Assert.Throws<Exception>(() => Evaluator.Evaluate(expression)).Message);
        }
    }
}
