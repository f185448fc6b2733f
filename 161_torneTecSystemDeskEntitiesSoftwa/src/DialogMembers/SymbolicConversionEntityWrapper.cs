using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The symbol table of the symbolic conversion control.</summary>
    public partial class SymbolicConversionEntityWrapper
    {
        public IEntityList<SymbolValuePair> GetSymbolValuePairList()
        {
            return EditableEntity.SymbolConversionTable;
        }

        /// <summary>Tells the bound grid that the table changed (after a move of its entries).</summary>
        public void ResetSymbolValuePairList()
        {
            OnPropertyChanged("SymbolValuePairList");
        }

        public SymbolValuePair AddNewSymbolValuePair()
        {
            return EditableEntity.SymbolConversionTable.AddNew();
        }

        public bool RemoveSymbolValuePairAt(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.SymbolConversionTable, index);
        }

        /// <summary>Every entry has a symbol, and no symbol or internal value stands twice in the table.</summary>
        public bool AreSymbolsValid
        {
            get
            {
                HashSet<string> symbols = new HashSet<string>();
                HashSet<double> values = new HashSet<double>();
                foreach (SymbolValuePair pair in EditableEntity.SymbolConversionTable)
                {
                    if (string.IsNullOrEmpty(pair.SymbolValue) || !symbols.Add(pair.SymbolValue) || !values.Add(pair.InternalPhysicalValue))
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
