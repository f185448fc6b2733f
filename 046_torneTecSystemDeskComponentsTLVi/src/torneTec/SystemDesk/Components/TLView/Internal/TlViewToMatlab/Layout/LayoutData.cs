/*
 * Keeps, for each block type, the block the layouter registered most recently, so later placements
 * can stack against it. Registering a type again replaces the earlier block, and asking for a type
 * that was never registered returns null.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Layout
{
    public class LayoutData
    {
        #region members

        /// <summary>
        /// Holds one entry per block type; only the latest block is kept, not the whole history.
        /// </summary>
        private Dictionary<BlockType, Block> lastBlockThatWasPlaced = new Dictionary<BlockType, Block>();

        #endregion

        #region public methods
        public void Register(BlockType blockType, Block block)
        {
            if (lastBlockThatWasPlaced.ContainsKey(blockType))
            {
                lastBlockThatWasPlaced[blockType] = block;
            }
            else
            {
                lastBlockThatWasPlaced.Add(blockType, block);
            }
        }

        public Block GetLastBlock(BlockType blockType)
        {
            Block block = null;
            if (lastBlockThatWasPlaced.ContainsKey(blockType))
            {
                block = lastBlockThatWasPlaced[blockType];
            }
            return block;
        }
        #endregion public methods
    }
}
