/*
 * Calls single method classes directly, bypassing the parser, to fix the argument rules they
 * share. These are name matching that ignores case, boolean and integer strings, strict string
 * arguments, argument count limits and rejection of null. Handle takes the name followed by the
 * arguments.
 */
using System;
using ExpressionStringEvaluator.Methods;
using ExpressionStringEvaluator.Methods.BooleanToBoolean;
using ExpressionStringEvaluator.Methods.Flow;
using ExpressionStringEvaluator.Methods.Integer;
using ExpressionStringEvaluator.Methods.StringToBoolean;
using ExpressionStringEvaluator.Methods.StringToInt;
using ExpressionStringEvaluator.Methods.StringToString;
using Xunit;

namespace ExpressionStringEvaluator.Tests {
    public class MethodHelpersTests {
        [Fact]
        public void NamesMatchIgnoringCase() {
            Assert.True(new IfThenElseMethod().CanHandle("IFTHENELSE"));
            // Matching is exact apart from case, so the shorter name ifthen is refused.
            Assert.False(new IfThenElseMethod().CanHandle("ifthen"));
        }

        [Fact]
        public void BooleanStringsCountInAnyCaseAndOthersFail() {
            Assert.Equal(true, new AndBooleanMethod().Handle("And", "TRUE", true));
            Assert.Equal(true, new NotBooleanMethod().Handle("Not", "False"));
            // And reads a non-boolean string as false rather than rejecting it, whereas Not throws
            // on the same input below.
            Assert.Equal(false, new AndBooleanMethod().Handle("And", "yes"));
            Assert.Throws<Exception>(() => new NotBooleanMethod().Handle("Not", "yes"));
            // The array is written out so that null arrives as one argument; a bare null would
            // bind as the params array itself.
            Assert.Throws<Exception>(() => new NotBooleanMethod().Handle("Not", new object[] { null }));
        }

        [Fact]
        public void IntegerStringsCountAndOthersFail() {
            // The string "5" is parsed to 5 before it is compared with 3.
            Assert.Equal(true, new GreaterThanMethod().Handle("gt", "5", 3));
            Assert.Throws<Exception>(() => new GreaterThanMethod().Handle("gt", "five", 3));
            // Eq gives false for a non-numeric string against an int instead of throwing.
            Assert.Equal(false, new EqualMethod().Handle("Eq", "x", 1));
        }

        [Fact]
        public void StringsMustBeStrings() {
            // An int is rejected even though it prints as text; no conversion to string happens.
            Assert.Throws<Exception>(() => new StringLengthMethod().Handle("length", 5));
            Assert.Throws<Exception>(() => new StringContainsStringMethod().Handle("StringContains", null, "a"));
        }

        [Fact]
        public void ArgumentCountsAreBounded() {
            // In fails with one argument, while three arguments work in the evaluator tests.
            Assert.Throws<Exception>(() => new InMethod().Handle("In", "a"));
            // Substring works with three arguments in the evaluator tests, but four are rejected.
            Assert.Throws<Exception>(() => new SubstringMethod().Handle("Substring", "abc", 1, 1, 1));
        }

        [Fact]
        public void FlowRejectsNullArguments() {
            // Flow methods throw on a null branch value, whichever branch is chosen.
            Assert.Throws<Exception>(() => new IfThenMethod().Handle("ifthen", true, null));
            Assert.Throws<Exception>(() => new IfThenElseMethod().Handle("ifthenelse", false, "a", null));
        }
    }
}
