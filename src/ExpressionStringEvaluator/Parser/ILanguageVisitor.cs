using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;


namespace ExpressionStringEvaluator.Parser {
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;


/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="LanguageParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public interface ILanguageVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.textExpression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTextExpression([NotNull] LanguageParser.TextExpressionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.argumentExpression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitArgumentExpression([NotNull] LanguageParser.ArgumentExpressionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.argumentTextExpression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitArgumentTextExpression([NotNull] LanguageParser.ArgumentTextExpressionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.booleanexpression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitBooleanexpression([NotNull] LanguageParser.BooleanexpressionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.envvariable"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitEnvvariable([NotNull] LanguageParser.EnvvariableContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.variable"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVariable([NotNull] LanguageParser.VariableContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.function"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFunction([NotNull] LanguageParser.FunctionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.args"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitArgs([NotNull] LanguageParser.ArgsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.textWithSpaces"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTextWithSpaces([NotNull] LanguageParser.TextWithSpacesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.textWithSpacesEscaped"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTextWithSpacesEscaped([NotNull] LanguageParser.TextWithSpacesEscapedContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.words"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitWords([NotNull] LanguageParser.WordsContext context);
}
} // namespace ExpressionStringEvaluator.Parser
