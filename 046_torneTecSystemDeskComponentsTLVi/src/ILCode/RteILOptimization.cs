/*
 * Rewrites statement lists of an intermediate code model before code is emitted from them.
 * TransformFcnDefToMacro tries several patterns, in a fixed order, that turn a function definition
 * into a parameter macro, and it returns null when none fits; helper predicates inspect the body
 * with comments removed, and setBracesOfParamters marks parameter symbols inside the chosen
 * expressions. Optimize runs a chain of local rewrites over a code block, with each step taking
 * the previous step's array and returning a new one, then replaces the block's statement list with
 * the result. The switch helpers merge cases with identical bodies, find a block shared by every
 * non-empty branch, or turn a one-case switch into an if. Several steps change the given nodes in
 * place (expression braces, call arguments, case blocks, symbol use counts), so callers see those
 * changes on the objects they passed in.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Stateless collection of static rewrites; nothing is cached between calls, so each call works
    /// only on the nodes it is handed.
    /// </summary>
    public class RteILOptimization
    {
        /// <summary>
        /// Creates a macro definition from the function definition, if possible, otherwise null is returned.
        /// </summary>
        /// <param name="fcnDef">Function definition to transform.</param>
        /// <returns>Macro definition or null, if no transformation possible.</returns>
        public static RteILMacroDef TransformFcnDefToMacro(RteILFunctionDef fcnDef)
        {
            // Comments are dropped first so that every length and position test below counts only
            // real statements; a body that holds nothing but comments therefore counts as empty.
            RteILStatement[] fcnCode = removeCommentStatements(fcnDef.CodeBlock.Statements.ToArray());

            //Empty Function body is transformable into an empty macro.
            if (fcnCode.Length == 0)
            {
                // The null expression stands for a macro with no replacement text.
                return new RteILMacroDef(fcnDef, null);
            }

            //Trivial cases of transformation (one statement, which is a simple fcn call)
            if (fcnCode.Length == 1 && fcnCode[0] is RteILCmdLineExpression && (fcnCode[0] as RteILCmdLineExpression).Expression is RteILFcnCallExpr)
            {
                // The call expression itself becomes the macro body, so a wrapper such as {
                // Foo(a); } turns into a macro expanding to Foo(a).
                RteILExpression tmpExpr = (fcnCode[0] as RteILCmdLineExpression).Expression;
                return new RteILMacroDef(fcnDef, tmpExpr);
            }

            //Macro with commas, if the function body only contains expressions (one or more), possible to transform with commas.
            List<RteILExpression> transformableExpressions = null;
            // Tried after the single-call case, so this branch handles bodies of assignments,
            // calls, component accesses and at most one trailing return, where the returned value
            // becomes the last operand of the comma list.
            if (hasOnlyCommaSeparatableExpressions(fcnDef, fcnCode, out transformableExpressions))
            {
                // Built field by field instead of through the fcnDef constructor because the body
                // is replaced by one raw code string.
                RteILMacroDef macroDef = new RteILMacroDef(fcnDef.FunctionSymbol);
                macroDef.ReturnType = fcnDef.ReturnType;
                macroDef.Description = fcnDef.Description;
                macroDef.FormalArguments = fcnDef.FormalArguments;
                macroDef.ParamMacro = true;
                macroDef.Braces = true;
                // Joins the expressions with " , " so that, under C comma-operator rules, the
                // macro's value is that of the last operand; for a body a = x; Foo(y); return z;
                // the text becomes a = x , Foo(y) , z.
                string expressionCode = "";
                bool firstExp = true;
                foreach (RteILExpression expr in transformableExpressions)
                {
                    // Mutates the original expression nodes: every symbol that names a formal
                    // argument gets Braces set before ToCode is called, so the change is visible
                    // in the generated text.
                    setBracesOfParamters(expr, macroDef.FormalArguments);
                    if (firstExp)
                    {
                        firstExp = false;
                    }
                    else
                    {
                        expressionCode += " , ";
                    }
                    expressionCode += expr.ToCode();
                }
                var exprs = new RteILStringExpr(expressionCode);
                // The whole comma list is stored as a single no-semicolon statement, so the macro
                // can stand inside a larger expression.
                macroDef.Statements = new RteILStatement[] { new RteILParamMacroNoSemicolon(expressionCode) };
                return macroDef;
            }

            //Status return transformation, if return statement ... 
            if (fcnCode.Length == 3)
            {
                // Status pattern, which needs exactly three statements: Std_ReturnType r = C; if
                // (call != S) { r = R; } return r; with C, S and R plain symbols. Every nested
                // test below must hold or control falls through to the loop-wrapping case.
                if (fcnDef.ReturnType != null && fcnDef.ReturnType is RteILSimpleTypeIdent)
                {
                    if ((fcnDef.ReturnType as RteILSimpleTypeIdent).Name == "Std_ReturnType")
                    {
                        // The last statement must return a bare symbol, which is later matched by
                        // name against the variable definition and the assignment.
                        if (fcnCode[fcnCode.Length - 1] is RteILCmdLineExpression && (fcnCode[fcnCode.Length - 1] as RteILCmdLineExpression).Expression is RteILReturnExpression)
                        {
                            RteILReturnExpression returnExpr = ((fcnCode[fcnCode.Length - 1] as RteILCmdLineExpression).Expression as RteILReturnExpression);
                            if (returnExpr.Expression is RteILSymbolExpression)
                            {
                                RteILSymbolExpression returnedSymbol = returnExpr.Expression as RteILSymbolExpression;
                                if (fcnCode[fcnCode.Length - 2] is RteILIfStatement)
                                {
                                    RteILIfStatement ifStatement = (fcnCode[fcnCode.Length - 2] as RteILIfStatement);
                                    // Only a binary condition with no else branch (missing or
                                    // empty) qualifies, because the else path must be covered by
                                    // the variable's initial value.
                                    if (ifStatement.ConditionExpr != null && ifStatement.ConditionExpr is RteILOpBinaryExpr)
                                    {
                                        if (ifStatement.ElseCodeBlock == null || ifStatement.ElseCodeBlock.Statements.Count == 0)
                                        {
                                            RteILOpBinaryExpr itstExpr = ifStatement.ConditionExpr as RteILOpBinaryExpr;
                                            // Only an inequality test is accepted; any other
                                            // operator falls through to the loop-wrapping case.
                                            if (itstExpr.OpType == RteILBinaryOpType.UNEQUAL)
                                            {
                                                //Statustestfkt Entwerfen : if ((funcCall(a) != E_OK) { r} else {}), mit a symbolexpression, returnedSymbol symbolexpression, evtl { r}
                                                RteILFcnCallExpr fcnCall = null;
                                                RteILSymbolExpression symbol = null;
                                                // The comparison may be written either way round,
                                                // call != symbol or symbol != call; both slots must
                                                // be filled for the match to continue.
                                                if (itstExpr.LeftSideExpr is RteILFcnCallExpr && itstExpr.RigthSideExpr is RteILSymbolExpression)
                                                {
                                                    fcnCall = itstExpr.LeftSideExpr as RteILFcnCallExpr;
                                                    symbol = itstExpr.RigthSideExpr as RteILSymbolExpression;
                                                }
                                                else if (itstExpr.RigthSideExpr is RteILFcnCallExpr && itstExpr.LeftSideExpr is RteILSymbolExpression)
                                                {
                                                    fcnCall = itstExpr.RigthSideExpr as RteILFcnCallExpr;
                                                    symbol = itstExpr.LeftSideExpr as RteILSymbolExpression;
                                                }
                                                // The first statement must define the returned
                                                // variable with a symbol initializer, which becomes
                                                // the value used when the condition is false.
                                                if (fcnCall != null && symbol != null &&
                                                    fcnCode[0] is RteILScalarVarDefStatement && (fcnCode[0] as RteILScalarVarDefStatement).Symbol.Name == returnedSymbol.Name &&
                                                    (fcnCode[0] as RteILScalarVarDefStatement).InitExpression != null &&
                                                    (fcnCode[0] as RteILScalarVarDefStatement).InitExpression is RteILSymbolExpression)
                                                {
                                                    RteILSymbolExpression ConstPartExpression = (fcnCode[0] as RteILScalarVarDefStatement).InitExpression as RteILSymbolExpression;
                                                    // The if branch must hold exactly one statement, a
                                                    // plain assignment of a symbol to the returned
                                                    // variable.
                                                    if (ifStatement.IfCodeBlock.Statements.Count == 1 && ifStatement.IfCodeBlock.Statements[0] is RteILCmdLineExpression &&
                                                        (ifStatement.IfCodeBlock.Statements[0] as RteILCmdLineExpression).Expression is RteILOpBinaryExpr)
                                                    {
                                                        RteILOpBinaryExpr assignExpr = (ifStatement.IfCodeBlock.Statements[0] as RteILCmdLineExpression).Expression as RteILOpBinaryExpr;
                                                        if (assignExpr.OpType == RteILBinaryOpType.ASSIGNMENT && assignExpr.LeftSideExpr is RteILSymbolExpression &&
                                                            (assignExpr.LeftSideExpr as RteILSymbolExpression).Name == returnedSymbol.Name && assignExpr.RigthSideExpr is RteILSymbolExpression)
                                                        {
                                                            var symbolRight = assignExpr.RigthSideExpr as RteILSymbolExpression;

                                                            RteILMacroDef macroDef = new RteILMacroDef(fcnDef.FunctionSymbol);
                                                            // Every formal argument must carry a scope that is
                                                            // set and differs from VALUE_PARAM; one argument
                                                            // without a scope or with VALUE_PARAM makes the
                                                            // whole transformation return null at once, so the
                                                            // loop-wrapping case is not tried for this function.
                                                            if (fcnDef.FormalArguments != null && fcnDef.FormalArguments.Length > 0)
                                                            {
                                                                foreach (RteILFormalArgument arg in fcnDef.FormalArguments)
                                                                {
                                                                    if (arg.ArgSymbol.Scope.HasValue && arg.ArgSymbol.Scope.Value != RteILVariableScope.VALUE_PARAM)
                                                                    {
                                                                        continue;
                                                                    }
                                                                    // Reached for the first argument that fails the
                                                                    // scope test, so this returns null for the whole
                                                                    // transformation.
                                                                    return null;
                                                                }
                                                                macroDef.FormalArguments = fcnDef.FormalArguments;
                                                            }
                                                            else
                                                            {
                                                                macroDef.FormalArguments = fcnDef.FormalArguments;
                                                            }
                                                            macroDef.ParamMacro = true;
                                                            // The original if condition, the assigned symbol and
                                                            // the initial value are combined into one
                                                            // conditional expression, so the three statements
                                                            // become a single expression macro.
                                                            RteILConditionalExpression condExpr = new RteILConditionalExpression(ifStatement.ConditionExpr, symbolRight, ConstPartExpression);
                                                            string expressionCode = condExpr.ToCode();
                                                            macroDef.Statements = new RteILStatement[] { new RteILParamMacroNoSemicolon(expressionCode) };
                                                            return macroDef;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }

            //transfomring all other kinds of functions
            if (hasOnlyDoWihleTransformableExpressions(fcnDef, fcnCode))
{
// Fallback for any body whose statements contain no return; unlike the comma form, the statements
// stay statements.
var transformedMacro = new RteILMacroDef(fcnDef.FunctionSymbol);
transformedMacro.ReturnType = fcnDef.ReturnType;
transformedMacro.Description = fcnDef.Description;
transformedMacro.FormalArguments = fcnDef.FormalArguments;
transformedMacro.ParamMacro = true;
transformedMacro.Braces = false;   //RTGEN-2343 TLDrv-Tool must generate C-Code: This macro contains more than one statement, but doesn't need any brackets.

// The whole comment-free body goes into one RteILWhileStatement whose condition is the uint8
// literal 0, so the macro expands to a single compound statement.
var forStatement = new RteILWhileStatement(new RteILLiteralNumber(RteBaseTypeEnum.uint8, null, 0), true);
forStatement.CodeBlock.AddStatement(fcnCode);

transformedMacro.Statements = new RteILStatement[] { forStatement };
return transformedMacro;
}

// Reached when the body contains a return statement that none of the earlier patterns accepted.
return null;
}

/// <summary>
/// Checks if all statements of the function codee could be transformed into a thile while block.
/// </summary>
/// <param name="fcnDef">Function definition.</param>
/// <param name="fcnCode">Function code.</param>
/// <returns>True if all statements could be transformed, otherwise false.></returns>
private static bool hasOnlyDoWihleTransformableExpressions(RteILFunctionDef fcnDef, RteILStatement[] fcnCode)
{
// Only top-level statements are inspected; a return nested inside an if or another block is not
// seen here.
bool onlyTransformableExpressions = true;

// The first return statement found ends the scan with false; a body with no return, including an
// empty one, yields true.
foreach (RteILStatement stmt in fcnCode)
{
if (stmt is RteILCmdLineExpression && (stmt as RteILCmdLineExpression).Expression is RteILReturnExpression)
{
onlyTransformableExpressions = false; //return statements are not allowd.
break;
}
}
return onlyTransformableExpressions;
}

/// <summary>
/// Checks, if the function body code contains only expressions, which are transformable.
/// </summary>
/// <param name="fcnDef">Function definition of the expressions.</param>
/// <param name="fcnCode">Function code.</param>
/// <param name="transformableExpressions">Out parameter, if true, this list contains all expressions transformable <br/>
/// into commata seperated expressions.</param>
/// <returns>True, if transformable, otherwise false.</returns>
private static bool hasOnlyCommaSeparatableExpressions(RteILFunctionDef fcnDef, RteILStatement[] fcnCode, out List<RteILExpression> transformableExpressions)
{
// The out list is always created, even when the result is false, so callers never receive null; on
// false it holds only the expressions accepted before the failing statement.
bool onlyTransformableExpressions = true;
transformableExpressions = new List<RteILExpression>();
// Any statement that is not a command-line expression, such as an if or a variable definition,
// reaches the final false and break at the end of the loop body.
foreach (RteILStatement stmt in fcnCode)
{
if (stmt is RteILCmdLineExpression)
{
if ((stmt as RteILCmdLineExpression).Expression is RteILFcnCallExpr)
{
RteILFcnCallExpr fcnCall = (stmt as RteILCmdLineExpression).Expression as RteILFcnCallExpr;
// A call to a function with the same name as the one being transformed makes the body unusable as
// a macro.
if (fcnCall.Symbol.Name == fcnDef.FunctionSymbol.Name)
{
onlyTransformableExpressions = false; //Recrursive function cann't be transformed.
break;
}
transformableExpressions.Add(fcnCall);
continue;
}
else if ((stmt as RteILCmdLineExpression).Expression is RteILOpBinaryExpr)
{
// Only assignment and bit-or assignment are accepted among binary operators; arithmetic or
// comparison statements end the scan with false.
if (((stmt as RteILCmdLineExpression).Expression as RteILOpBinaryExpr).OpType == RteILBinaryOpType.ASSIGNMENT ||
((stmt as RteILCmdLineExpression).Expression as RteILOpBinaryExpr).OpType == RteILBinaryOpType.BIT_OR_ASSIGNMENT ||
((stmt as RteILCmdLineExpression).Expression as RteILOpBinaryExpr).OpType == RteILBinaryOpType.BIT_OR_ASSIGNMENT)
{
transformableExpressions.Add((stmt as RteILCmdLineExpression).Expression);
continue;
}
}
else if ((stmt as RteILCmdLineExpression).Expression is RteILReturnExpression)
{
// Compares references with the last array element, so only the final statement may be a return;
// its returned value, not the return itself, joins the list.
if (stmt == fcnCode[fcnCode.Length - 1])
{
transformableExpressions.Add(((stmt as RteILCmdLineExpression).Expression as RteILReturnExpression).Expression);
continue;
}
onlyTransformableExpressions = false; //Return statement is allowd only at the end of the function def.
break;
}
else if ((stmt as RteILCmdLineExpression).Expression is RteILComponentAccess)
{
transformableExpressions.Add((stmt as RteILCmdLineExpression).Expression);
continue;
}
// Reached by command-line expressions of any other kind, for example unary expressions.
onlyTransformableExpressions = false;
break;
}
// Reached by statements that are not command-line expressions, and it ends the whole scan.
onlyTransformableExpressions = false;
break;
}
return onlyTransformableExpressions;
}

/// <summary>
/// Sets the braces of symbol expression parameters true.
/// </summary>
/// <param name="expression">Expression to check.</param>
/// <param name="parameters">Parameters to check.</param>
private static void setBracesOfParamters(RteILExpression expression, RteILFormalArgument[] parameters)
{
// With no formal arguments nothing can match, so the expression is left unchanged.
if (parameters!= null && parameters.Length > 0)
{
List<string> parameterNames = new List<string>();
foreach (RteILFormalArgument param in parameters)
{
// Collects distinct argument names; the recursive overload below matches symbols by name only.
if (!parameterNames.Contains(param.ArgSymbol.Name))
{
parameterNames.Add(param.ArgSymbol.Name);
}
}
setBracesOfParamters(expression, parameterNames);
}
}

/// <summary>
/// Sets the braces of symbol expression parameters true.
/// </summary>
/// <param name="expression">Expression to check.</param>
/// <param name="parameters">Parameters to check.</param>
private static void setBracesOfParamters(RteILExpression expression, List<string> parameters)
{
// Walks the expression tree recursively; only symbol leaves whose name equals an argument name get
// Braces set, and node kinds not listed here (literals, for example) are not descended into.
if (expression is RteILSymbolExpression)
{
string name = (expression as RteILSymbolExpression).Name;
if (parameters.Contains(name))
{
(expression as RteILSymbolExpression).Braces = true;
}
}
else if (expression is RteILOpIndexExpr)
{
// Index expressions visit both the indexed part and the index, so for p[i] both p and i are
// checked.
setBracesOfParamters((expression as RteILOpIndexExpr).LeftSideExpr, parameters);
setBracesOfParamters((expression as RteILOpIndexExpr).RigthSideExpr, parameters);
}
else if (expression is RteILCastExpression)
{
setBracesOfParamters((expression as RteILCastExpression).Expression, parameters);
}
else if (expression is RteILOpUnaryExpr)
{
setBracesOfParamters((expression as RteILOpUnaryExpr).Expression, parameters);
}
else if (expression is RteILOpBinaryExpr)
{
setBracesOfParamters((expression as RteILOpBinaryExpr).LeftSideExpr, parameters);
setBracesOfParamters((expression as RteILOpBinaryExpr).RigthSideExpr, parameters);
}
else if (expression is RteILComponentAccess)
{
// Component accesses visit both the structure and the component expression.
setBracesOfParamters((expression as RteILComponentAccess).Structure, parameters);
setBracesOfParamters((expression as RteILComponentAccess).ComponentExpr, parameters);
}
else if (expression is RteILFcnCallExpr)
{
RteILFcnCallExpr fcnCall = expression as RteILFcnCallExpr;
// Call arguments are walked one by one; a call without an argument array is skipped, and the
// called function's symbol itself is never marked.
if (fcnCall.Args != null)
{
foreach (RteILExpression expr in fcnCall.Args)
{
setBracesOfParamters(expr, parameters);
}
}
} 
}

/// <summary>
/// Gets the function definitions argument list as a "normal" parameter list of a macro.
/// </summary>
/// <param name="fcnArg">Funtion definitions arguments list.</param>
/// <returns></returns>
private static RteILFormalArgument[] getFunctionArgumentsAsMacroParameter(RteILFormalArgument[] fcnArg)
{
// Builds new argument objects that carry only a fresh symbol with the same name and a null first
// constructor value; a null input gives null.
if (fcnArg != null)
{
List<RteILFormalArgument> macroParam = new List<RteILFormalArgument>(fcnArg.Length);
foreach (RteILFormalArgument arg in fcnArg)
{
RteILSymbolExpression tmpSymbol = new RteILSymbolExpression(arg.ArgSymbol.Name);
RteILFormalArgument tmpArg = new RteILFormalArgument(null, tmpSymbol);
macroParam.Add(tmpArg);
}
return macroParam.ToArray();
}
return null;
}

/// <summary>
/// Removes all comment statements
/// </summary>
/// <param name="fcnCode">Statments of the function.</param>
/// <returns>The statements without comment statements.</returns>
private static RteILStatement[] removeCommentStatements(RteILStatement[] fcnCode)
{
// Returns a new array and keeps the given one unchanged; the relative order of the remaining
// statements is kept.
List<RteILStatement> fcnCodeWithoutComments = new List<RteILStatement>(fcnCode.Length);
foreach (RteILStatement stmnt in fcnCode)
{
if (!(stmnt is RteILCommentStatement))
{
fcnCodeWithoutComments.Add(stmnt);
}
}
return fcnCodeWithoutComments.ToArray();
}

/// <summary>
/// Optimizes the given code block.
/// </summary>
/// <param name="codeBlock">Code to optimize.</param>
public static void Optimize(RteILCodeBlock codeBlock)
{
// Fixed order: the direct-call collapse runs first, if-TRUE blocks are inlined before common
// if/else tails are moved, and the status-return pass runs last on the result of all earlier
// steps.
RteILStatement[] newCode = tryToOptimizeDirectFunctionCall(codeBlock.Statements.ToArray());
newCode = tryToOptimizeAlwaysIf(newCode);
newCode = tryToOptimizeCommonIfElse(newCode);
newCode = tryToOptimizeDoubleConstInits(newCode);
newCode = tryToOptimizeTestPoints(newCode);
newCode = tryToOptimizeStatusReturn(newCode);

// A new list replaces the block's Statements instead of clearing the old one, so any other holder
// of the previous list keeps the old statements.
codeBlock.Statements = new List<RteILStatement>();
codeBlock.Statements.AddRange(newCode);

}

/// <summary>
/// Tries to optimize a return statement with double const init.
/// </summary>
/// <param name="originalFcnCode">fcn Code</param>
/// <returns>optimized code</returns>
private static RteILStatement[] tryToOptimizeDoubleConstInits(RteILStatement[] originalFcnCode)
{

// Works on a copy so the caller's array is not reordered; only the variable definition node itself
// is modified.
List<RteILStatement> fcnCode = new List<RteILStatement>();
fcnCode.AddRange(originalFcnCode);
bool found = false;
do
{
found = false;
// Matches T r = C1; r = C2; with C1 and C2 const symbols and the assignment target being the same
// symbol object as the definition's symbol. For example T r = A; r = B; return r; becomes T r = B;
// return r;. The count check needs at least three statements, so a statement always remains after
// the pair.
if (fcnCode.Count > 2 &&
fcnCode[0] is RteILScalarVarDefStatement &&
(fcnCode[0] as RteILScalarVarDefStatement).InitExpression != null &&
(fcnCode[0] as RteILScalarVarDefStatement).InitExpression is RteILSymbolExpression &&
((fcnCode[0] as RteILScalarVarDefStatement).InitExpression as RteILSymbolExpression).IsConst &&
fcnCode[1] is RteILCmdLineExpression &&
(fcnCode[1] as RteILCmdLineExpression).Expression is RteILOpBinaryExpr &&
((fcnCode[1] as RteILCmdLineExpression).Expression as RteILOpBinaryExpr).OpType == RteILBinaryOpType.ASSIGNMENT &&
((fcnCode[1] as RteILCmdLineExpression).Expression as RteILOpBinaryExpr).LeftSideExpr == (fcnCode[0] as RteILScalarVarDefStatement).Symbol &&
((fcnCode[1] as RteILCmdLineExpression).Expression as RteILOpBinaryExpr).RigthSideExpr is RteILSymbolExpression &&
(((fcnCode[1] as RteILCmdLineExpression).Expression as RteILOpBinaryExpr).RigthSideExpr as RteILSymbolExpression).IsConst)
{
(fcnCode[0] as RteILScalarVarDefStatement).InitExpression = ((fcnCode[1] as RteILCmdLineExpression).Expression as RteILOpBinaryExpr).RigthSideExpr;
// After removing the assignment the loop repeats, so a run such as r = A; r = B; r = C; after the
// definition collapses to the definition initialized with C.
fcnCode.RemoveAt(1);
found = true;
}
}
while (found);
// Returns the original content unchanged when the first two statements do not fit the pattern.
return fcnCode.ToArray();
}

/// <summary>
/// Optimizes test points ( Std_ReturnType func_Name(Std_ReturnType var__0, Std_ReturnType x__1){ x__1 = var__0; return (base_Function(x__1));}
/// ==> Std_ReturnType func_Name(Std_ReturnType var__0{ return (base_Function(var__0));}
/// </summary>
/// <param name="origFcnCode">fcnCode</param>
/// <returns>optimized code</returns>
private static RteILStatement[] tryToOptimizeTestPoints(RteILStatement[] origFcnCode)
{
// Returns the input array itself when nothing matches, and a new array only when a definition was
// removed.
RteILStatement[] optimized = origFcnCode;
// Requires the last statement to be return f(...); comments are not skipped for this check.
if (origFcnCode.Length > 0 && origFcnCode[origFcnCode.Length - 1] is RteILCmdLineExpression && ((RteILCmdLineExpression)optimized[optimized.Length - 1]).Expression is RteILReturnExpression && (((RteILCmdLineExpression)optimized[optimized.Length - 1]).Expression as RteILReturnExpression).Expression is RteILFcnCallExpr)
{
    RteILFcnCallExpr retExp = (((optimized[optimized.Length - 1] as RteILCmdLineExpression).Expression as RteILReturnExpression).Expression as RteILFcnCallExpr);
    var CodeWithoutComment = GetFcnCodeWithoutCommentStatements(optimized);
    // Counting statements without comments, only a definition followed by the return qualifies: T
    // x = v; return f(x); becomes return f(v);.
    if (CodeWithoutComment.Count == 2 && CodeWithoutComment[0] is RteILScalarVarDefStatement)
    {
        List<RteILStatement> origFcnCodeList = new List<RteILStatement>(origFcnCode);
        RteILScalarVarDefStatement d = CodeWithoutComment[0] as RteILScalarVarDefStatement;
        RteILSymbolExpression tp_symb = (CodeWithoutComment[0] as RteILScalarVarDefStatement).Symbol;
        // Changes the call's argument array in place, so the call node now refers to the
        // definition's initializer object directly.
        if (retExp.Args != null)
        {
            for (int i = 0; i < retExp.Args.Length; i++)
            {
                if (retExp.Args[i] is RteILSymbolExpression && (retExp.Args[i] as RteILSymbolExpression).Name == tp_symb.Name)
                {
                    // Every argument that is a symbol with the variable's name is replaced, so
                    // f(x, x) becomes f(v, v).
                    retExp.Args[i] = d.InitExpression;
                }
            }
        }
        // Removes the definition node from a copy built from the original array, which still holds
        // its comments.
        origFcnCodeList.Remove(d);
        optimized = origFcnCodeList.ToArray();
    }
}
return optimized;
}

/// <summary>
/// Checks if the statemtn is the first statement, ignoring comments.
/// </summary>
/// <param name="fcnCode">Code to check.</param>
/// <param name="stmIndex">Statement index to ceck</param>
/// <returns></returns>
private static bool IsFirstStatementIgnoreComments(List<RteILStatement> fcnCode, int stmIndex)
{
bool isFirst = true;
for (int i = stmIndex; i >= fcnCode.Count; i--)
{
if (!(fcnCode[i] is RteILCommentStatement))
{
isFirst = false;
}
}
return isFirst;
}

/// <summary>
/// Get the statements of a fcn code without comments.
/// </summary>
/// <param name="fcnCode">fcn code.</param>
/// <returns>list of statements.</returns>
private static List<RteILStatement> GetFcnCodeWithoutCommentStatements(RteILStatement[] fcnCode)
{
// Builds a new list in the original order; the array passed in is not changed.
List<RteILStatement> retVal = new List<RteILStatement>();
foreach (RteILStatement stmt in fcnCode)
{
if (!(stmt is RteILCommentStatement))
{
retVal.Add(stmt);
}
}
return retVal;
}

/// <summary>
/// tries to optimize a if staement with true const condition.
/// </summary>
/// <param name="originalFcnCode">fcn code</param>
/// <returns>optimized code</returns>
private static RteILStatement[] tryToOptimizeAlwaysIf(RteILStatement[] originalFcnCode)
{
// Inlines if (TRUE) { ... } blocks into the surrounding list, matching the condition by the symbol
// name TRUE only.
List<RteILStatement> fcnCode = new List<RteILStatement>();
fcnCode.AddRange(originalFcnCode);

for (int i = 0; i < fcnCode.Count; i++)
{
RteILStatement stmt = fcnCode[i];
// Only a condition that is a plain symbol named TRUE matches; literals or expressions that
// evaluate to true are not recognized.
if (stmt is RteILIfStatement && (stmt as RteILIfStatement).ConditionExpr is RteILSymbolExpression && ((stmt as RteILIfStatement).ConditionExpr as RteILSymbolExpression).Name == "TRUE")
{
RteILIfStatement ifStmt = stmt as RteILIfStatement;
// Blocks that define their own variables are left untouched, because inlining them would move
// those definitions into the outer scope.
if (ifStmt.IfCodeBlock.VarDefs.Count == 0)
{
fcnCode.Remove(ifStmt);

int index = i;
// The block's statements are inserted at the if's former position in their original order, so code
// after the if keeps its place after them.
foreach (RteILStatement blockStatement in ifStmt.IfCodeBlock.GetAllBlockStatements())
{
fcnCode.Insert(index++, blockStatement);
}
// Resets the loop index so the scan walks the changed list again instead of continuing past the
// inserted statements.
i = 0;
}
}
}
return fcnCode.ToArray();
}

/// <summary>
/// Tries to optimize commen if else operations 
/// like if(cond){a = a -1; return c;} else { a = a -1; return x;}
/// ==> a = a -1; if(cond){return c;} else {return x;}
/// </summary>
/// <param name="originalFcnCode">fcn code</param>
/// <returns>optimized code</returns>
private static RteILStatement[] tryToOptimizeCommonIfElse(RteILStatement[] originalFcnCode)
{
// Moves statements that end both branches identically out of the if and places them right after
// it. For example if (c) { x = 1; g = p; } else { y = 2; g = p; } becomes if (c) { x = 1; } else {
// y = 2; } g = p; when g and p qualify by scope.
List<RteILStatement> fcnCode = new List<RteILStatement>();
fcnCode.AddRange(originalFcnCode);

for (int i = 0; i < fcnCode.Count; i++)
{
RteILStatement stmt = fcnCode[i];
if (stmt is RteILIfStatement)
{
RteILIfStatement ifStmt = stmt as RteILIfStatement;
RteILCodeBlock ifBlock = ifStmt.IfCodeBlock;
RteILCodeBlock elseBlock = ifStmt.ElseCodeBlock;

// Both branches must hold at least one statement.
if (ifBlock.Statements.Count > 0 && elseBlock.Statements.Count > 0)
{
List<RteILStatement> statementsToMove = new List<RteILStatement>();
// Compares the branches from their ends backwards, pairing the last statements, then the second to
// last, and so on, and stops at the first pair that cannot be moved.
for (int statementIndex = 0; statementIndex < Math.Min(ifBlock.Statements.Count, elseBlock.Statements.Count); statementIndex++)
{
RteILStatement ifStat = null;
RteILStatement elseStat = null;
if (statementIndex >= ifBlock.Statements.Count)
{
break;
}
else
{
ifStat = ifBlock.Statements[ifBlock.Statements.Count - 1 - statementIndex];
}

if (statementIndex >= elseBlock.Statements.Count)
{
break;
}
else
{
elseStat = elseBlock.Statements[elseBlock.Statements.Count - 1 - statementIndex];
}

// Statements are equal when their generated code text matches, not when they are the same node
// objects.
if (ifStat != null && elseStat != null && ifStat.ToCode() == elseStat.ToCode())
{
// Matching comments can always be moved; Insert(0) keeps the moved statements in their original
// order.
if (ifStat is RteILCommentStatement)
{
statementsToMove.Insert(0, ifStat);
}
else if (ifStat is RteILCmdLineExpression)
{
// Beyond comments, only plain assignments can be moved; any other matching statement ends the
// search.
RteILCmdLineExpression luStmt = ifStat as RteILCmdLineExpression;
if (luStmt.Expression is RteILOpBinaryExpr && (luStmt.Expression as RteILOpBinaryExpr).OpType == RteILBinaryOpType.ASSIGNMENT)
{
RteILOpBinaryExpr binExpr = (luStmt.Expression as RteILOpBinaryExpr);
RteILSymbolExpression leftSideVar = null;
RteILSymbolExpression rightSideVar = null;
// Each side may be a symbol or a pointer dereference of a symbol; for *p = q, both p and q are
// checked.
if (binExpr.LeftSideExpr is RteILSymbolExpression)
{
leftSideVar = binExpr.LeftSideExpr as RteILSymbolExpression;
}
else if (binExpr.LeftSideExpr is RteILOpUnaryExpr && (binExpr.LeftSideExpr as RteILOpUnaryExpr).OpType == RteILUnaryOpType.INDIRECTION_VIA_POINTER
&& (binExpr.LeftSideExpr as RteILOpUnaryExpr).Expression is RteILSymbolExpression)
{
leftSideVar = (binExpr.LeftSideExpr as RteILOpUnaryExpr).Expression as RteILSymbolExpression;
}
if (binExpr.RigthSideExpr is RteILSymbolExpression)
{
rightSideVar = binExpr.RigthSideExpr as RteILSymbolExpression;
}
else if (binExpr.RigthSideExpr is RteILOpUnaryExpr && (binExpr.RigthSideExpr as RteILOpUnaryExpr).OpType == RteILUnaryOpType.INDIRECTION_VIA_POINTER
&& (binExpr.RigthSideExpr as RteILOpUnaryExpr).Expression is RteILSymbolExpression)
{
rightSideVar = (binExpr.RigthSideExpr as RteILOpUnaryExpr).Expression as RteILSymbolExpression;
}
// Both sides need a known scope of GLOBAL, REF_PARAM or VALUE_PARAM; a local variable on either
// side, or an unresolved side such as a literal, stops the search, because moving the statement
// could change which local it refers to.
if (leftSideVar == null || leftSideVar.Scope == null || rightSideVar == null || rightSideVar.Scope == null ||
(rightSideVar.Scope.Value != RteILVariableScope.GLOBAL &&
rightSideVar.Scope != RteILVariableScope.REF_PARAM &&
rightSideVar.Scope != RteILVariableScope.VALUE_PARAM
)
||
(leftSideVar.Scope.Value != RteILVariableScope.GLOBAL &&
leftSideVar.Scope != RteILVariableScope.REF_PARAM &&
leftSideVar.Scope.Value != RteILVariableScope.VALUE_PARAM
))
{
break;
}
else
{
statementsToMove.Insert(0, ifStat);
}
}
else
{
break;
}
}
else
{
break;
}
}
else
{
break;
}
}

// Nothing happens unless at least one statement matched.
if (statementsToMove.Count > 0)
{
int index = fcnCode.IndexOf(ifStmt);

// Inserted after the if statement; the same statement objects are now referenced from the outer
// list.
fcnCode.InsertRange(index + 1, statementsToMove);
// The moved statements were the last ones in each branch, so removing that many from the end of
// each block drops exactly the copies taken out.
ifBlock.Statements.RemoveRange(ifBlock.Statements.Count - statementsToMove.Count, statementsToMove.Count);
elseBlock.Statements.RemoveRange(elseBlock.Statements.Count - statementsToMove.Count, statementsToMove.Count);

// Skips over the inserted statements so they are not scanned as candidates in this pass.
i = i + statementsToMove.Count;
}
}
}
}
return fcnCode.ToArray();
}



/// <summary>
/// Optimizes last return with the tempory status variable set.
/// </summary>
/// <param name="originalFcnCode"></param>
/// <returns></returns>
private static RteILStatement[] tryToOptimizeStatusReturn(RteILStatement[] originalFcnCode)
{
// Works on a copy; only the returned symbol's use count and the return expression node are changed
// in place.
List<RteILStatement> fcnCode = new List<RteILStatement>();
fcnCode.AddRange(originalFcnCode);

// Applies only when the last statement returns a non-const symbol, as in r = Foo(); return r;.
if (fcnCode.Count > 0 && fcnCode[fcnCode.Count - 1] is RteILCmdLineExpression && ((RteILCmdLineExpression)fcnCode[fcnCode.Count - 1]).Expression is RteILReturnExpression)
{
    RteILReturnExpression returnStatement = (RteILReturnExpression)((RteILCmdLineExpression)fcnCode[fcnCode.Count - 1]).Expression;
    if (returnStatement.Expression is RteILSymbolExpression)
    {
        RteILSymbolExpression returnedExpr = (RteILSymbolExpression)returnStatement.Expression;
        if (returnedExpr != null && !returnedExpr.IsConst)
        {
            // Starts just before the return and walks backwards, skipping comments.
            int i = fcnCode.Count - 2;

            //check last statement, return x_Var, with x_Var = some Statement. Optimize last.
            //if inspections (returnvalue, statemenet) all "replace" by inspection (statement)
            for (; i >= 0; i--)
            {
                RteILStatement currentStatement = fcnCode[i];
                if (currentStatement is RteILCommentStatement)
                {
                    continue;
                }
                else if (currentStatement is RteILCmdLineExpression)
                {
                    RteILExpression luExpr = (currentStatement as RteILCmdLineExpression).Expression;
                    // The assignment target must be the very symbol object returned (reference
                    // equality), not just one with the same name.
                    if (luExpr is RteILOpBinaryExpr && (luExpr as RteILOpBinaryExpr).OpType == RteILBinaryOpType.ASSIGNMENT && (luExpr as RteILOpBinaryExpr).LeftSideExpr == returnedExpr)
                    {
                        // The same symbol object appears in the assignment and in the return, so
                        // its use count is released once for each of them.
                        returnedExpr.ReleaseUse();
                        returnedExpr.ReleaseUse();
                        // The return now yields the assigned expression directly, so r = Foo();
                        // return r; becomes return Foo();.
                        returnStatement.Expression = (luExpr as RteILOpBinaryExpr).RigthSideExpr;
                        fcnCode.Remove(currentStatement);
                    }
                }
                // Only the nearest non-comment statement is examined; any statement there ends the
                // backward scan, whether or not it matched.
                break;
            }

            //Remove the scalar definition for x_var if it is not used anymore.
            foreach (RteILStatement stmt in fcnCode)
            {
                // Removes at most one definition: the first scalar definition with a symbol
                // initializer whose symbol has at most one use, or one with a const initializer
                // and exactly two uses.
                if (stmt is RteILScalarVarDefStatement)
                {
                    RteILScalarVarDefStatement scalardef = stmt as RteILScalarVarDefStatement;
                    if (scalardef.InitExpression != null && scalardef.InitExpression is RteILSymbolExpression)
                    {
                        // A count of one or zero means the variable no longer appears elsewhere,
                        // so its definition can go.
                        if (scalardef.Symbol.Uses <= 1)
                        {
                            fcnCode.Remove(scalardef);
                            break;

                        }
                        else
                        {
                            //test points
                            RteILSymbolExpression initExpr = scalardef.InitExpression as RteILSymbolExpression;
                            // With a const initializer and exactly two uses, the return takes the
                            // constant directly and the definition is dropped; the break right
                            // after keeps the foreach from continuing over the changed list.
                            if (initExpr.IsConst && scalardef.Symbol.Uses == 2)
                            {
                                returnStatement.Expression = scalardef.InitExpression;
                                fcnCode.Remove(scalardef);
                                break;

                            }
                        }
                    }
                }
            }
        }
    }
}
return fcnCode.ToArray();
}

/// <summary>
/// Optimizes functions calls, which are ANDed with an equation to just one call.
/// </summary>
/// <param name="originalFcnCode">Code to optimize.</param>
/// <returns>Optimized code</returns>
private static RteILStatement[] tryToOptimizeDirectFunctionCall(RteILStatement[] originalFcnCode)
{
// Works on a copy; the return expression and symbol use counts are changed in place.
List<RteILStatement> fcnCode = new List<RteILStatement>();
fcnCode.AddRange(originalFcnCode);

//check last statement, return x_Var, with x_Var = base_Function()
//convert into: return base_Function()
if (fcnCode.Count > 0 && fcnCode[fcnCode.Count - 1] is RteILCmdLineExpression && ((RteILCmdLineExpression)fcnCode[fcnCode.Count - 1]).Expression is RteILReturnExpression)
{
    // Pattern: x = base_Function(...); return x; turns into return base_Function(...);, with
    // comments between the two ignored.
    RteILReturnExpression returnStatement = (RteILReturnExpression)((RteILCmdLineExpression)fcnCode[fcnCode.Count - 1]).Expression;
    if (returnStatement.Expression is RteILSymbolExpression)
    {
        RteILSymbolExpression returnedExpr = (RteILSymbolExpression)returnStatement.Expression;

        // Finds the closest statement before the return that is not a comment; -1 means there is
        // none.
        int priviousStatement = getPriviousStatementIgnoreComments(fcnCode.ToArray(), fcnCode.Count - 1);
        if (priviousStatement >= 0 && fcnCode[priviousStatement] is RteILCmdLineExpression && ((RteILCmdLineExpression)fcnCode[priviousStatement]).Expression is RteILOpBinaryExpr)
        {
            RteILOpBinaryExpr lastStatmenetExpr = (RteILOpBinaryExpr)((RteILCmdLineExpression)fcnCode[priviousStatement]).Expression;
            // The assignment target must be the same symbol object as the returned one.
            if (lastStatmenetExpr.OpType == RteILBinaryOpType.ASSIGNMENT && lastStatmenetExpr.LeftSideExpr == returnedExpr)
            {
                ((RteILSymbolExpression)lastStatmenetExpr.LeftSideExpr).ReleaseUse();
                ((RteILSymbolExpression)returnStatement.Expression).ReleaseUse();
                // The returned expression is replaced with the right side of the assignment, and
                // the assignment is then removed by index.
                returnStatement.Expression = lastStatmenetExpr.RigthSideExpr;
                fcnCode.RemoveAt(priviousStatement);

                // Then removes the first definition that either defines the returned symbol and
                // has zero uses left, or has an initializer and exactly one use; the break keeps
                // the foreach from continuing after the list was changed.
                foreach (RteILStatement stmt in fcnCode)
                {
                    if ((stmt is RteILScalarVarDefStatement) && ((stmt as RteILScalarVarDefStatement).Symbol == returnedExpr && (stmt as RteILScalarVarDefStatement).Symbol.Uses == 0 ||
                            ((stmt as RteILScalarVarDefStatement).InitExpression != null && (stmt as RteILScalarVarDefStatement).Symbol.Uses == 1)))
                    {
                        fcnCode.Remove(stmt);
                        break;
                    }
                }
            }
        }
    }
}
return fcnCode.ToArray();
}

/// <summary>
/// Gets the statement before the current one, ignoring comments.
/// </summary>
/// <param name="fcnCode">Statements</param>
/// <param name="startIndex">Index of the current statement</param>
/// <returns>Index of previous statement or -1, if no statement found.</returns>
private static int getPriviousStatementIgnoreComments(RteILStatement[] fcnCode, int startIndex)
{
// Walks backwards from the statement just before startIndex; when every earlier statement is a
// comment, the loop runs past 0 and -1 is returned.
int priviousIndex = startIndex - 1;
for (; priviousIndex >= 0; priviousIndex--)
{
RteILStatement currentStatement = fcnCode[priviousIndex];

if (!(currentStatement is RteILCommentStatement))
{
break;
}
}
return priviousIndex;
}

/// <summary>
/// Static method for optimizing a switch statement.
/// Optimize multiple cases for same code for a switch statement.
/// 
/// e.g. case1: x=y; case2: case 3: x=z;
/// 
/// become:
/// 
/// case1:
/// case2:
/// case3: x=z;
/// 
/// </summary>
/// <param name="switchStatement">RteILSwitchStatement</param>
/// <returns>The optimized switch statement.</returns>
public static RteILSwitchStatement OptimizeSwitchStatement(RteILSwitchStatement switchStatement)
{
// A switch with zero or one case is returned unchanged.
if (switchStatement.Cases.Count > 1)
{
// Groups cases by the generated code text of their blocks, so cases with identical text share one
// entry.
Dictionary<string, List<RteILCaseExpression>> commonCases = new Dictionary<string, List<RteILCaseExpression>>();

foreach (RteILCaseExpression aCase in switchStatement.Cases)
{
string aCaseAsCode = aCase.Block.ToCode();
if (!commonCases.ContainsKey(aCaseAsCode))
{
List<RteILCaseExpression> expressionForSameCode = new List<RteILCaseExpression>();
expressionForSameCode.Add(aCase);
commonCases.Add(aCaseAsCode, expressionForSameCode);
}
else
{
commonCases[aCaseAsCode].Add(aCase);
}
}
// The case list is rebuilt from the groups; the case objects are reused and modified in place.
switchStatement.Cases.Clear();
foreach (List<RteILCaseExpression> list in commonCases.Values)
{
// Within each group, every case but the last gets an emptied block and no break, so it falls
// through to the last one, which keeps the shared code and its own break setting. For case1: x=y;
// case2: x=y; the result is case1: case2: x=y;.
for (int i = 0; i < list.Count - 1; i++)
{
list[i].Block.Statements.Clear();
list[i].WithBreak = false;
switchStatement.Cases.Add(list[i]);
}
// The last case of each group keeps its code.
switchStatement.Cases.Add(list[list.Count - 1]);
}
}
return switchStatement;
}

/// <summary>
/// Gets the common code block with not empty Statements of the switch statement.
/// If only one statement is not empty and this statement blocks the same code, 
/// that statement is returned..
/// E.g:
///    default: X= 1; ca1: ; ca2: ; => returns {X=1;}
///    default: X= 1; ca1: X=1 ; => returns {X=1;}
///    default: ca1: ; ca2:  => returns {}
///    default: ca1: X=1; ca2: X=2 => return null
/// </summary>
/// <param name="switchStatement">Switch statement.</param>
/// <returns>Common code block or null;</returns>
public static RteILCodeBlock GetSwitchCommonCodeBlock(RteILSwitchStatement switchStatement)
{
// Returns a block only when every branch that has statements runs the same code, and null when two
// different branches have code.
RteILCodeBlock commonBlock = null;
// No cases and no default statements yield a new empty block.
if ((switchStatement.Cases == null || switchStatement.Cases.Count == 0) && (switchStatement.DefaultBlock == null || switchStatement.DefaultBlock.Statements.Count == 0))
{
commonBlock = new RteILCodeBlock(false);
}
else if ((switchStatement.Cases == null || switchStatement.Cases.Count == 0) && (switchStatement.DefaultBlock != null && switchStatement.DefaultBlock.Statements.Count > 0))
{
// Only a non-empty default and no cases: the default block itself is returned.
commonBlock = switchStatement.DefaultBlock;
}
else
{
// At most one case may have statements; a second non-empty case returns null at once, even if its
// code matches the first.
foreach (RteILCaseExpression caseExpr in switchStatement.Cases)
{
if (caseExpr.Block.Statements.Count > 0)
{
if (commonBlock == null)
{
commonBlock = caseExpr.Block;
}
else
{
return null;
}
}
}
// One non-empty case must match the default's code text to count; the default block object is then
// returned, and a missing or different default gives null.
if (commonBlock != null)
{
if (switchStatement.DefaultBlock != null && string.Equals(switchStatement.DefaultBlock.ToCode(), commonBlock.ToCode()))
{
commonBlock = switchStatement.DefaultBlock;
}
else
{
commonBlock = null;
}
}
else if (switchStatement.DefaultBlock != null)
{
// All case blocks are empty: the default block is returned as is, possibly empty; with no default
// at all the result is null.
commonBlock = switchStatement.DefaultBlock;
}
}
return commonBlock;
}

/// <summary>
/// Tries to translate a switch into an if statements.
/// </summary>
/// <param name="switchStatement">Switch statement to test</param>
/// <param name="ifStatement">Resulting if statement.</param>
/// <returns>True if transformation was successfull.</returns>
public static bool TryToTransformSwitchToIfStatement(RteILSwitchStatement switchStatement, out RteILIfStatement ifStatement)
{
// The out value is null whenever the transformation does not apply.
bool didTransform = false;
ifStatement = null;
// Only a switch with exactly one case and no default statements can become a single if without an
// else.
if (switchStatement != null && switchStatement.Cases != null && switchStatement.Cases.Count == 1 &&
(switchStatement.DefaultBlock == null || switchStatement.DefaultBlock.Statements.Count == 0))
{
// The condition compares the switch expression with the case label using equality, so switch (m) {
// case A: ... } becomes if (m == A) { ... }.
RteILOpBinaryExpr expression = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, switchStatement.SwitchExpr, switchStatement.Cases[0].ConditionExpr);
ifStatement = new RteILIfStatement(expression);
ifStatement.IfCodeBlock.AddCodeBlock(switchStatement.Cases[0].Block);
didTransform = true;
}
return didTransform;
}
}
}
