/*
 * Parses an expression string with the generated lexer and parser, then hands the tree to an
 * EvaluationVisitor that resolves variables through the providers and calls through the methods. A
 * new lexer, parser and visitor are built on every call, so the evaluator itself holds only the
 * two collections. Syntax errors become exceptions thrown out of Evaluate.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using ExpressionStringEvaluator.Methods;
using ExpressionStringEvaluator.Parser;
using ExpressionStringEvaluator.VariableProviders;

namespace ExpressionStringEvaluator {
    /// <summary>
    /// Evaluates expression strings such as "Hi {name}, {Upper({name})} %HOME%".
    /// </summary>
    public class ExpressionEvaluator {
        private readonly IEnumerable<IVariableProvider> providers;
        private readonly IEnumerable<IMethod> methods;

        public ExpressionEvaluator(IEnumerable<IVariableProvider> providers, IEnumerable<IMethod> methods) {
            this.providers = providers;
            this.methods = methods;
        }

        /// <summary>
        /// The context is passed on to typed providers for this one evaluation only.
        /// </summary>
        public object Evaluate<T>(T context, string expression) {
            var lexer = new LanguageLexer(new AntlrInputStream(expression));
            var parser = new LanguageParser(new CommonTokenStream(lexer));
            // The default listener reports to the console and lets the parser recover, so without
            // this swap malformed text would still yield a result.
            parser.RemoveErrorListeners();
            parser.AddErrorListener(new ThrowingErrorListener());
            return new EvaluationVisitor<T>(providers, methods, context).Visit(parser.textExpression());
        }

        /// <summary>
        /// Typed providers receive a null context through this overload.
        /// </summary>
        public object Evaluate(string expression) => Evaluate<object>(null, expression);

        /// <summary>
        /// Reports text that the grammar does not accept instead of skipping it.
        /// </summary>
        private class ThrowingErrorListener : IAntlrErrorListener<IToken> {
            /// <summary>
            /// Only the column appears in the message; the line number is not included.
            /// </summary>
            public void SyntaxError(IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
                => throw new Exception($"Syntax error at {charPositionInLine}: {msg}");
        }
    }
}
