using System;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;


namespace ExpressionStringEvaluator.Parser {
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using Antlr4.Runtime;
using Antlr4.Runtime.Sharpen;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;
using DecisionInfo = Antlr4.Runtime.Atn.DecisionInfo;
using Antlr4.Runtime.Dfa;

/// <summary>
/// This class provides an empty implementation of <see cref="ILanguageVisitor{Result}"/>,
/// which can be extended to create a visitor which only needs to handle a subset
/// of the available methods.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public class LanguageBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, ILanguageVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.textExpression"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitTextExpression([NotNull] LanguageParser.TextExpressionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.argumentExpression"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitArgumentExpression([NotNull] LanguageParser.ArgumentExpressionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.argumentTextExpression"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitArgumentTextExpression([NotNull] LanguageParser.ArgumentTextExpressionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.booleanexpression"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitBooleanexpression([NotNull] LanguageParser.BooleanexpressionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.envvariable"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitEnvvariable([NotNull] LanguageParser.EnvvariableContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.variable"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVariable([NotNull] LanguageParser.VariableContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.function"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitFunction([NotNull] LanguageParser.FunctionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.args"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitArgs([NotNull] LanguageParser.ArgsContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.textWithSpaces"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitTextWithSpaces([NotNull] LanguageParser.TextWithSpacesContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.textWithSpacesEscaped"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitTextWithSpacesEscaped([NotNull] LanguageParser.TextWithSpacesEscapedContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="LanguageParser.words"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitWords([NotNull] LanguageParser.WordsContext context) {
		return VisitChildren(context);
	}
}
} // namespace ExpressionStringEvaluator.Parser
