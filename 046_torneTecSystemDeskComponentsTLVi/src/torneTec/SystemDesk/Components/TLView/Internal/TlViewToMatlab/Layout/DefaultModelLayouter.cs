/*
 * Computes the drawing size and position of blocks exported to the MATLAB script, placing each
 * block type in a fixed column. Column x values are fixed in the constructor, while y values grow
 * downward. To place a block, the code asks LayoutData for the last registered block of the
 * related types, stacks the new block below that block's bottom edge, and registers the new block
 * as the latest of its type. Because of this, each registered block must already carry its
 * DrawingSize and DrawingPosition before the next block in its stack is placed. The instance keeps
 * state across calls, because the subsystem column can shift right.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using System;
using System.CodeDom;
using System.Linq;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Layout
{
    public class DefaultModelLayouter : IModelLayouter
    {
        #region members
        private int xSlOutport;
        private int xSlInport;
        private int xTlInport;
        private int xTerminator;
        private int xDataStoreWrite;
        private int xSubsystem;
        /// <summary>
        /// Subsystem column width, equal to the 300 width getSize gives subsystems, so the ground
        /// column starts 50 past a subsystem's right edge.
        /// </summary>
        private int dxSubsystem;
        private int xDataStore;
        private int xGround;
        private int xDataStoreRead;
        private int xTlOutport;
        #endregion

        #region constructor
        /// <summary>
        /// Columns are chained left to right: SL inport 50, TL inport 100, terminator and data
        /// store write 150, subsystem 300, data store 450, ground and data store read 650, TL
        /// outport 700, SL outport 750.
        /// </summary>
        public DefaultModelLayouter()
        {
            xSlInport = 50;
            dxSubsystem = 300;
            xTlInport = xSlInport + 50;
            xTerminator = xTlInport + 50;
            xDataStoreWrite = xTerminator;
            xSubsystem = xTerminator + 150;
            xDataStore = xSubsystem + dxSubsystem/2;
            xGround = xSubsystem + dxSubsystem + 50;
            xDataStoreRead = xGround;
            xTlOutport = xGround + 50;
            xSlOutport = xTlOutport + 50;
        }
        #endregion constructor

        /// <summary>
        /// Size depends only on block type and port counts; the name is not used.
        /// </summary>
        public System.Drawing.Size getSize(string fullQualifiedName, Block block)
        {
            switch (block.BlockType)
            {
                case BlockType.Subsystem:
                    // Height is 20 per port on the side with more ports, with a minimum of 20: 2
                    // inports and 5 outports give 300 x 100, and no ports give 300 x 20.
                    int maxPortsSubSystem = Math.Max(block.GetNumberOfInports(), block.GetNumberOfOutports());
                    return new System.Drawing.Size(300, Math.Max(20, 20 * maxPortsSubSystem));

                case BlockType.Trigger:
                case BlockType.SLInport:
                case BlockType.SLOutport:
                case BlockType.Terminator:
                case BlockType.Ground:
                case BlockType.SLDataStoreMemory:
                    return new System.Drawing.Size(20, 20);

                case BlockType.TLInport:
                case BlockType.TLOutport:
                case BlockType.MotionDataPackage:
                    return new System.Drawing.Size(30, 20);

                case BlockType.DataStoreRead:
                case BlockType.DataStoreWrite:
                case BlockType.Action:
                case BlockType.IfAction:
                    return new System.Drawing.Size(40, 40);

                case BlockType.Demux1ToN:
                case BlockType.MuxNTo1:
                case BlockType.Mux:
                    return new System.Drawing.Size(80, 30);

                case BlockType.SwitchCase:
                    // Switch cases have no minimum height, so a block with no ports gets height 0.
                    int maxPorts = Math.Max(block.GetNumberOfInports(), block.GetNumberOfOutports());
                    return new System.Drawing.Size(80, 20*maxPorts);

                case BlockType.InterCat:
                    // Only inports count toward this height, at 20 each.
                    return new System.Drawing.Size(40, 20*block.GetNumberOfInports());

                default:
                    return new System.Drawing.Size(20, 20);
            }
        }

        /// <summary>
        /// Takes x from the column of the block's type and y from stacking in that column. The
        /// stacking branches register the block in data. The fixed-position types (Trigger,
        /// SLDataStoreMemory, Demux1ToN, MuxNTo1 and the default case) are never registered, so
        /// they never push any stack down.
        /// </summary>
        public System.Drawing.Point getPosition(string fullQualifiedName, Block block, LayoutData data)
        {
            int x = 0;
            int y = 0;
            int height = block.DrawingSize.Height;
           
            switch (block.BlockType)
            {
                case BlockType.Subsystem:
                case BlockType.SwitchCase:
                    // Subsystems and switch cases share one stack, which starts at y 100 with gaps
                    // of 50. A first subsystem of height 60 sits at 100, so the next one goes to
                    // 100 + 60 + 50 = 210.
                    y = moveFromLastBlocksInY(new BlockType[] {BlockType.Subsystem, BlockType.SwitchCase}, block, data, 50, 100);
                    // Once a subsystem column passes y 10000, the next one starts 1000 further
                    // right at y 1000. The moved column is kept in xSubsystem and used as the
                    // returned x for these types.
                    if (y > 10000)
                    {
                        xSubsystem += 1000;
                        y = 1000;
                    }
                    x = xSubsystem;
                    break;

                case BlockType.DataStoreRead:
                    // Data store reads form a row at y 10 that starts at x 450. Each read sits 20
                    // right of the previous one's right edge: the first is at 450, and a second
                    // after a 40-wide block is at 510.
                    x = moveFromLastBlockInX(block, data, 20, xDataStore);
                    y = 10;
                    break;

                case BlockType.DataStoreWrite:
                case BlockType.InterCat:
                    x = xDataStoreWrite;
                    // Data store writes and InterCat blocks share the column at 150 and stack from
                    // y 100 with gaps of 20.
                    y = moveFromLastBlocksInY(new BlockType[] {BlockType.DataStoreWrite, BlockType.InterCat}, block, data, 20, 100);
                      
                    break;

                case BlockType.Action:
                case BlockType.IfAction:
                    x = xDataStoreRead;
                    // Action and IfAction blocks share the column at 650.
                    y = moveFromLastBlocksInY(new BlockType[] {BlockType.IfAction, BlockType.Action}, block, data, 20, 100);
                    break;

                case BlockType.SLInport:
                case BlockType.MotionDataPackage:
                    x = xSlInport;
                    // SL inports and motion data packages share the leftmost column, starting
                    // higher at y 50.
                    y = moveFromLastBlocksInY(new BlockType[] {BlockType.SLInport, BlockType.MotionDataPackage}, block, data, 20, 50);
                    break;

                case BlockType.TLInport:
                    x = xTlInport;
                    // Each single-type column stacks its own type only, from y 100 with gaps of
                    // 20.
                    y = moveFromLastBlockInY(block, data, 20, 100);
                    break;

                case BlockType.Terminator:
                    x = xTerminator;
                    y = moveFromLastBlockInY(block, data, 20, 100);
                    break;

                case BlockType.SLOutport:
                    x = xSlOutport;
                    y = moveFromLastBlockInY(block, data, 20, 100);
                    break;

                case BlockType.TLOutport:
                    x = xTlOutport;
                    y = moveFromLastBlockInY(block, data, 20, 100);
                    break;

                case BlockType.Ground:
                    x = xGround;
                    y = moveFromLastBlockInY(block, data, 20, 100);
                    break;

                case BlockType.Trigger:
                case BlockType.SLDataStoreMemory:
                    x = 10;
                    y = 15;
                    break;

                case BlockType.Demux1ToN:
                case BlockType.MuxNTo1:
                    x = 50;
                    y = 10;
                    break;
                default:
                    x = 0;
                    y = 0;
                    break;
            }

            return new System.Drawing.Point(x, y);
        }

        /// <summary>
        /// Only subsystems get an extra script line, which sets their InitFcn to a try/catch call
        /// of rte_set_subsystem_location on the current block; every other type returns null.
        /// </summary>
        public string getAdditionalFormatString(string fullQualifiedName, Block block)
        {
            switch (block.BlockType)
            {
                case BlockType.Subsystem:
                    return "    set_param('" + fullQualifiedName + "','InitFcn','try;rte_set_subsystem_location(gcb);catch;end');";
            }
            return null;
        }

        #region private methods
        private int moveFromLastBlockInY(Block block, LayoutData data, int dy, int init)
        {
            return moveFromLastBlocksInY(new BlockType[] {block.BlockType}, block, data, dy, init);
        }

        /// <summary>
        /// The result is the lowest bottom edge (y + height) among the last registered blocks of
        /// the given types, plus dy. If no such edge lies below init, the result is init with no
        /// gap added, and a bottom edge exactly equal to init gives the same result. Example: init
        /// 100 and a last block at y 100 with height 60 give a bottom edge of 160, so the result is
        /// 160 + dy.
        /// </summary>
        private int moveFromLastBlocksInY(BlockType[] blockTypes, Block block, LayoutData data, int dy, int init)
        {
            int lastY = init;
            Block lastBlocBlock;
            foreach (BlockType blockType in blockTypes)
            {
                lastBlocBlock = data.GetLastBlock(blockType);

                if (lastBlocBlock != null && getLastY(lastBlocBlock.BlockType, data) > lastY)
                {
                    lastY = getLastY(lastBlocBlock.BlockType, data);
                }
            }

            if (lastY != init)
            {
                lastY += dy;
            }

            // The block is registered before its position is known. getLastY reads its
            // DrawingPosition and DrawingSize on the next call for these types.
            data.Register(block.BlockType, block);

            // Once a stack reaches 30000, every later block in it is also placed at y 30000.
            if (lastY > 30000)
            {
                lastY = 30000;
            }
            return lastY;
        }

        /// <summary>
        /// Gives the bottom edge of the last block registered for the type. The caller checks for
        /// null first, because the property access would throw if no block were registered.
        /// </summary>
        private int getLastY(BlockType blockType, LayoutData data)
        {
            System.Drawing.Point p = data.GetLastBlock(blockType).DrawingPosition;
            System.Drawing.Size s = data.GetLastBlock(blockType).DrawingSize;
            return p.Y + s.Height;
        }

        private int moveFromLastBlockInX(Block block, LayoutData data, int dx, int init)
        {
            return moveFromLastBlocksInX(new BlockType[] { block.BlockType }, block, data, dx, init);
        }

        /// <summary>
        /// Works like the y version along x: the result is the right edge of the last registered
        /// block plus dx, or init. There is no upper clamp.
        /// </summary>
        private int moveFromLastBlocksInX(BlockType[] blockTypes, Block block, LayoutData data, int dx, int init)
        {
            int lastX = init;
            Block lastBlock;
            foreach (BlockType blockType in blockTypes)
            {
                lastBlock = data.GetLastBlock(block.BlockType);

                if (lastBlock != null && getLastX(lastBlock.BlockType, data) > lastX)
                {
                    lastX = getLastX(lastBlock.BlockType, data);
                }
            }

            if (lastX != init)
            {
                lastX += dx;
            }

            data.Register(block.BlockType, block);

            return lastX;
        }

        private int getLastX(BlockType blockType, LayoutData data)
        {
            System.Drawing.Point p = data.GetLastBlock(blockType).DrawingPosition;
            System.Drawing.Size s = data.GetLastBlock(blockType).DrawingSize;
            return p.X + s.Width;
        }
        #endregion
    }
}
