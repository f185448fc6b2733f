/*
 * Mirrors a model collection of logical condition types as an observable list of per-type view
 * models. The constructor fills the list from the model once, in the model's order. Afterwards,
 * each public add, insert, remove or clear on the base class first calls the matching hook here,
 * which applies the same change to the model, and only then changes this list.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    internal class LogicalConditionTypesViewModel : CollectionBaseViewModel<LogicalConditionTypeViewModel>
    {
        #region Fields

        private readonly Interfaces.ILogicalConditionTypes logicalConditionTypes;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditionTypesViewModel"/> class.
        /// </summary>
        /// <param name="logicalConditions">The logical conditions.</param>
        public LogicalConditionTypesViewModel(Interfaces.ILogicalConditionTypes logicalConditions)
        {
            logicalConditionTypes = logicalConditions;
            // Must run after the field is set, since filling reads LogicalConditionTypes; when the
            // model is null, the list stays empty.
            CreateCollectionObjects();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the logical condition types.
        /// </summary>
        /// <value>
        /// The logical condition types.
        /// </value>
        public Interfaces.ILogicalConditionTypes LogicalConditionTypes
        {
            get
            {
                return logicalConditionTypes;
            }
        }

        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// Each hook runs before the base change, so the model changes first; index-based hooks
        /// line up only because filling copied the model's order.
        /// </summary>
        protected override void OnAdd(LogicalConditionTypeViewModel item)
        {
            LogicalConditionTypes.Add(item.LogicalConditionType);
        }

        protected override void OnClear()
        {
            LogicalConditionTypes.Clear();
        }

        protected override void OnInsert(int index, LogicalConditionTypeViewModel item)
        {
            LogicalConditionTypes.Insert(index, item.LogicalConditionType);
        }

        protected override void OnRemove(LogicalConditionTypeViewModel item)
        {
            LogicalConditionTypes.Remove(item.LogicalConditionType);
        }

        protected override void OnRemoveAt(int index)
        {
            // Uses the same index as this list, which matches the model only while both keep the
            // same order.
            LogicalConditionTypes.RemoveAt(index);
        }

        /// <summary>
        /// Creates the collection objects.
        /// </summary>
        private void CreateCollectionObjects()
        {
            if (LogicalConditionTypes != null)
            {
                foreach (Interfaces.ILogicalConditionType condition in LogicalConditionTypes)
                {
                    // AddInternal skips OnAdd, so filling from the model does not add each type
                    // back into it.
                    AddInternal(new LogicalConditionTypeViewModel(condition));
                }
            }
        }
        #endregion
        #endregion
    }
}
