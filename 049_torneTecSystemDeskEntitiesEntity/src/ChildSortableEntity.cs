using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// A childchangeable entity is an entity where changes of the order and inserts/moves to that order position can be detected
    /// and saved.
    /// </summary>
    public interface IChildSortableEntity
    {
        /// <summary>
        /// Determines if childs of the type 'type' will be sorted when they are changed.
        /// </summary>
        /// <param name="type">type for the childs</param>
        /// <returns>true if the childs are sortable</returns>
        bool AreChildsSortable(Type type);

        /// <summary>
        /// Checks is childs of 'type' type are sorted.
        /// </summary>
        /// <param name="type">type of childs</param>
        /// <returns>true if the childs are sorted</returns>
        bool AreChildsSorted(Type type);

        /// <summary>
        /// Called if a child is changed. Should set the childchange for that child type.
        /// </summary>
        /// <param name="type">type of childs</param>
        /// <param name="value">new sorted state</param>
        void SetChildsSorted(Type type, bool value);
    }

    /// <summary>
    /// Implemented by parents that are responsible for sorting the childs.
    /// </summary>
    public interface IOrderedEntityList
    {
        /// <summary>
        /// Moves which should be automated by the owner list.
        /// </summary>
        /// <param name="from">from</param>
        /// <param name="to">to</param>
        /// <returns>true if the move was successful</returns>
        bool Move(int from, int to);
    }
}
