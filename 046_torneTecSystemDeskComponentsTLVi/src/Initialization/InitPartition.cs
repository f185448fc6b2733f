/*
 * Generates the start-up initialization code for one data dictionary variable, either a scalar or
 * a one-dimensional array. The abstract base holds the target variable and builds an access
 * expression for it by walking its parent chain. Each subclass picks its initial value source in a
 * fixed order: an explicit init symbol first, then an init macro from InitValueServer, and
 * otherwise a literal taken from the variable's initial values or its scaling default. Subclasses
 * append their statements to a caller-supplied code block through RteILCodePatterns.
 * ArrayInitPartition also compares partitions by array length so that callers can order them.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.Exceptions;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Translator;

using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Initialization
{
    internal abstract class InitPartition
    {
        /// <summary>
        /// Set by every subclass constructor, and GetVariableExpression dereferences it, so it must
        /// be non-null before GetInitStatements runs.
        /// </summary>
        protected DDVariableID variable;

        /// <summary>
        /// Appends the statements that give the variable its start value to codeBlock, changing the
        /// block in place instead of returning anything.
        /// </summary>
        public abstract void GetInitStatements(RteILCodeBlock codeBlock);

        protected RteILExpression GetVariableExpression()
        {
            RteILExpression varExp = new RteILSymbolExpression(this.variable);

            // Each pass wraps the expression built so far as a member of the next parent up, so
            // the outermost node names the root. For c inside b inside a, this gives Sym(c), then
            // member-of(b, c), then member-of(a, member-of(b, c)). A variable with no parent stays
            // a plain symbol.
            for (DDVariableID tempVar = this.variable; tempVar.Parent != null; tempVar = tempVar.Parent)
            {
                varExp = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE,
                                                        new RteILSymbolExpression(tempVar.Parent), varExp);
            }

            return varExp;
        }
    }

    internal class ArrayInitPartition : InitPartition, IComparer<ArrayInitPartition>
    {
        /// <summary>
        /// Element count passed to WriteArraySignal, and the key that Compare sorts by.
        /// </summary>
        uint arrayLength;
        DDVariableID initSymbol;
        /// <summary>
        /// Defaults to true, so the two-argument constructor uses the init macro path. The
        /// initSymbol constructor also leaves it true, but initSymbol is checked before it.
        /// </summary>
        bool useInitMacro = true;

        public uint ArrayLength
        {
            get { return this.arrayLength; }
        }
        public ArrayInitPartition(uint arrayLength, DDVariableID variable)
        {
            this.arrayLength = arrayLength;
            this.variable = variable;
        }

        public ArrayInitPartition(uint arrayLength, DDVariableID variable, bool useInitMacro)
        {
            this.arrayLength = arrayLength;
            this.variable = variable;
            this.useInitMacro = useInitMacro;
        }

        /// <summary>
        /// The initSymbol passed here takes precedence over both the init macro and the literal
        /// path in GetInitStatements.
        /// </summary>
        public ArrayInitPartition(uint arrayLength, DDVariableID variable, DDVariableID initSymbol)
        {
            this.arrayLength = arrayLength;
            this.variable = variable;
            this.initSymbol = initSymbol;
        }
        public override void GetInitStatements(RteILCodeBlock codeBlock)
        {
            RteILExpression scalarArg = null;
            RteILExpression varExp = GetVariableExpression();
            if (null != this.initSymbol)
            {
                scalarArg = new RteILSymbolExpression(this.initSymbol);
            }
            else if (this.useInitMacro)
            {
                // The vector init value from InitValueServer supplies the content for the whole
                // array.
                scalarArg = InitValueServer.DemandVectorInitValue(this.variable);
            }
            else
            {
                // Literal path: a single scalar literal is used only when every initial value is
                // the same.
                bool areDifferent = false;
                RteBaseType rteType = RteDataTypeServer.GetRteBaseTypeFromDDType(this.variable.Type);
                double[] initVals = DDVariableServer.GetInitialValues(this.variable);
                double initVal = 0;
                // With no initial values, this falls back to the scaling's default, and
                // areDifferent stays false, so that default becomes the literal.
                if (null == initVals || initVals.Length == 0)
                {
                    initVal = this.variable.Scaling.DefaultInitValue;
                }
                else
                {
                    initVal = initVals[0];
                    // Stops at the first value that differs from the first one: {2, 2, 2} keeps
                    // initVal at 2, while {1, 2} sets areDifferent at i = 1.
                    for(int i = 1; i < initVals.Length; ++i)
                    {
                        if(initVals[i] != initVal)
                        {
                            areDifferent = true;
                            break;
                        }
                    }
                }
                if (false == areDifferent)
                {
                    scalarArg = new RteILLiteralNumber(rteType.TypeKind, this.variable.Scaling, initVal);
                }
                else
                {
                    // Mixed values can't be expressed as one literal, so this uses the vector init
                    // value even though useInitMacro was false.
                    scalarArg = InitValueServer.DemandVectorInitValue(this.variable);
                }
            }
            // scalarArg is the single value or vector that the whole array is written from, and
            // the two trailing arguments are null.
            RteILCodePatterns.WriteArraySignal(codeBlock, varExp,
                                                            scalarArg, this.arrayLength,
                                                            null, null);
        }

        /// <summary>
        /// Orders partitions by ascending ArrayLength, and equal lengths return 0. It reads no
        /// instance state, so any instance can serve as the comparer.
        /// </summary>
        public int Compare(ArrayInitPartition x, ArrayInitPartition y)
        {
            if (x.ArrayLength > y.ArrayLength)
            {
                return 1;
            }
            if (x.ArrayLength < y.ArrayLength)
            {
                return -1;
            }

            return 0;
        }
    }

    internal class ScalarInitPartition : InitPartition
    {
        /// <summary>
        /// When set, it takes precedence over both the macro path and the literal path in
        /// GetInitStatements.
        /// </summary>
        DDVariableID initSymbol = null;
        bool useInitMacro = true;

        public ScalarInitPartition(DDVariableID variable)
        {
            this.variable = variable;
        }

        public ScalarInitPartition(DDVariableID variable, bool useInitMacro)
        {
            this.variable = variable;
            this.useInitMacro = useInitMacro;
        }

        public ScalarInitPartition(DDVariableID variable, DDVariableID initSymbol)
        {
            this.variable = variable;
            this.initSymbol = initSymbol;
        }

        public override void GetInitStatements(RteILCodeBlock codeBlock)
        {
            RteILExpression dataAccessExp = GetVariableExpression();
            if (null == initSymbol)
            {
                RteILExpression initArg = null;
                if (this.useInitMacro)
                {
                    // The macro is a symbol obtained from InitValueServer and is referenced by
                    // name rather than inlined as a number.
                    DDVariableID initMacro = InitValueServer.DemandInitValue(this.variable);
                    initArg = new RteILSymbolExpression(initMacro);
                }
                else
                {
                    RteBaseType rteType = RteDataTypeServer.GetRteBaseTypeFromDDType(this.variable.Type);
                    double[] initVals = DDVariableServer.GetInitialValues(this.variable);
                    double initVal = 0;
                    // Unlike the array case, exactly one initial value is required. None, or
                    // several values such as {1, 2}, fall back to the scaling default, while {5}
                    // gives 5.
                    if (null == initVals || initVals.Length != 1)
                    {
                        initVal = this.variable.Scaling.DefaultInitValue;
                    }
                    else
                    {
                        initVal = initVals[0];
                    }
                    initArg = new RteILLiteralNumber(rteType.TypeKind, this.variable.Scaling, initVal);
                }
                RteILCodePatterns.UpdateScalarSignal(codeBlock,
                                                                dataAccessExp, initArg);
            }
            else
            {
                // With an explicit init symbol, the variable is assigned from that symbol
                // directly, without consulting InitValueServer or DDVariableServer.
                RteILSymbolExpression initValueExp = new RteILSymbolExpression(this.initSymbol);
                RteILCodePatterns.UpdateScalarSignal(codeBlock,
                                                                dataAccessExp, initValueExp);
            }
        }
    }
}
