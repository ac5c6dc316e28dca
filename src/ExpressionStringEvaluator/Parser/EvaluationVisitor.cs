/*
 * Walks one parse tree and computes its value. Text becomes strings and booleans become bool. A
 * variable comes from the first provider that accepts its key, and a %NAME% comes from the process
 * environment. A function call goes to the first method whose CanHandle accepts the name, after
 * its arguments have been evaluated. Every expression node goes through Join, so an expression of
 * one part keeps that part's type, such as a bool or an int, while several parts become one
 * string. Unknown variables and unset environment variables give empty strings, but an unknown
 * function throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using ExpressionStringEvaluator.Methods;
using ExpressionStringEvaluator.VariableProviders;

namespace ExpressionStringEvaluator.Parser {
    /// <summary>
    /// Evaluates one parsed expression with the caller's providers, methods and context.
    /// </summary>
    internal class EvaluationVisitor<T> : LanguageBaseVisitor<object> {
        private readonly IEnumerable<IVariableProvider> providers;
        private readonly IEnumerable<IMethod> methods;
        private readonly T evaluationContext;

        public EvaluationVisitor(IEnumerable<IVariableProvider> providers, IEnumerable<IMethod> methods, T context) {
            this.providers = providers;
            this.methods = methods;
            evaluationContext = context;
        }

        public override object VisitTextExpression(LanguageParser.TextExpressionContext context) => Join(context);

        public override object VisitArgumentExpression(LanguageParser.ArgumentExpressionContext context) => Join(context);

        public override object VisitArgumentTextExpression(LanguageParser.ArgumentTextExpressionContext context) => Join(context);

        /// <summary>
        /// The value is true only when the node holds the TRUE token; otherwise it is false.
        /// </summary>
        public override object VisitBooleanexpression(LanguageParser.BooleanexpressionContext context) => context.TRUE() != null;

        /// <summary>
        /// An unset variable yields an empty string, so %UNSET% vanishes from the output.
        /// </summary>
        public override object VisitEnvvariable(LanguageParser.EnvvariableContext context)
            => Environment.GetEnvironmentVariable(context.NAME().GetText()) ?? "";

        public override object VisitVariable(LanguageParser.VariableContext context) {
            var key = context.NAME().GetText();
            // The arg is the text as written between the colon and the closing brace.
            var arg = context.COLON() == null
                ? null
                : context.Start.InputStream.GetText(Interval.Of(context.COLON().Symbol.StopIndex + 1, context.Stop.StartIndex - 1));

            // Provider order matters because the first provider that accepts the key wins. A key
            // that no provider accepts becomes an empty string, not an error.
            var provider = providers.FirstOrDefault(p => p.CanProvide(key));
            if (provider == null) {
                return "";
            }

            // A provider implementing the typed interface for this T receives the evaluation
            // context. Otherwise the context-free overload is called. For example, {context::/x y}
            // has key context and arg ":/x y".
            return provider is IVariableProvider<T> typed ? typed.Provide(evaluationContext, key, arg) : provider.Provide(key, arg);
        }

        public override object VisitFunction(LanguageParser.FunctionContext context) {
            var name = context.NAME().GetText();
            // Arguments are evaluated before the method lookup, so nested calls still run when the
            // outer name turns out to be unknown. The cast relies on VisitArgs returning object[].
            var args = context.args() == null ? new object[0] : (object[])Visit(context.args());

            var method = methods.FirstOrDefault(m => m.CanHandle(name));
            if (method == null) {
                throw new Exception("Unknown function " + name);
            }

            return method.Handle(name, args);
        }

        /// <summary>
        /// Each argument goes through Join, so an argument that is a single nested call keeps its
        /// non-string value.
        /// </summary>
        public override object VisitArgs(LanguageParser.ArgsContext context)
            => context.argumentExpression().Select(Visit).ToArray();

        public override object VisitTextWithSpaces(LanguageParser.TextWithSpacesContext context) => Text(context);

        public override object VisitTextWithSpacesEscaped(LanguageParser.TextWithSpacesEscapedContext context) => Text(context);

        public override object VisitWords(LanguageParser.WordsContext context) => Text(context);

        /// <summary>
        /// A single part keeps its value; several parts, or none, are joined as text.
        /// </summary>
        private object Join(IParseTree context) {
            var parts = new List<object>();
            for (var i = 0; i < context.ChildCount; i++) {
                // Only rule contexts are visited; terminal tokens among the children add nothing.
                if (context.GetChild(i) is ParserRuleContext part) {
                    parts.Add(Visit(part));
                }
            }

            if (parts.Count == 1) {
                return parts[0];
            }

            // Booleans are written in lowercase because bool.ToString gives "True". A null part
            // contributes nothing to the result. For example, a true part followed by the text "!"
            // joins to "true!".
            return string.Concat(parts.Select(part => part is bool value ? (value ? "true" : "false") : part?.ToString()));
        }

        /// <summary>
        /// Concatenates the text of the child tokens. The cast assumes every child is a terminal
        /// node.
        /// </summary>
        private static string Text(IParseTree context) {
            var text = new StringBuilder();
            for (var i = 0; i < context.ChildCount; i++) {
                var token = ((ITerminalNode)context.GetChild(i)).Symbol;
                // An escape such as \{ stands for the character after the backslash.
                text.Append(token.Type == LanguageParser.ESCAPED ? token.Text.Substring(1) : token.Text);
            }

            return text.ToString();
        }
    }
}
