using System.Collections.Generic;
using System.Drawing;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.TreeView
{
    /// <summary>
    /// How the cells of a value type are shown: as the image the image functor gives for a value
    /// (with the type's text for it), aligned "near", "center" or "far".
    /// </summary>
    public class RepositoryItem
    {
        public RepositoryItem(IType type, Functor<object, IType, Image> imageFunctor, string alignment)
        {
            Type = type;
            ImageFunctor = imageFunctor;
            Alignment = alignment;
        }

        public IType Type { get; }

        public Functor<object, IType, Image> ImageFunctor { get; }

        public string Alignment { get; }

        public Image GetImage(object value)
        {
            return ImageFunctor == null || value == null ? null : ImageFunctor(value, Type);
        }

        public string GetText(object value)
        {
            return Type == null ? value?.ToString() : Type.ValueToString(value);
        }
    }

    /// <summary>
    /// Makes repository items.
    /// </summary>
    public static class RepositoryItemHelper
    {
        /// <summary>An image combo box: each value of the type shows as its image and text.</summary>
        public static RepositoryItem CreateRepositoryItemImageComboBox(IType type, Functor<object, IType, Image> imageFunctor, string alignment)
        {
            return new RepositoryItem(type, imageFunctor, alignment);
        }
    }

    /// <summary>
    /// What all tree views share: the standard map telling how cells of a value type are shown,
    /// one entry for read-only cells (false) and one for editable cells (true).
    /// </summary>
    public class TreeViewBase : System.Windows.Forms.TreeView
    {
        private static readonly Dictionary<IType, RepositoryItem>[] standardMap =
            { new Dictionary<IType, RepositoryItem>(), new Dictionary<IType, RepositoryItem>() };

        public static void AddRepositoryItemToStandardMap1(IType type, bool editable, RepositoryItem item)
        {
            lock (standardMap)
            {
                standardMap[editable ? 1 : 0][type] = item;
            }
        }

        /// <summary>The repository item for cells of the type; null when none is registered.</summary>
        public static RepositoryItem GetRepositoryItemFromStandardMap1(IType type, bool editable)
        {
            if (type == null)
            {
                return null;
            }

            lock (standardMap)
            {
                RepositoryItem item;
                standardMap[editable ? 1 : 0].TryGetValue(type, out item);
                return item;
            }
        }
    }
}
