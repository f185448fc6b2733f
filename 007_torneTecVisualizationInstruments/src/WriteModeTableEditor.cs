/*
 * Offers two write modes for the table editor: Automatic as 0 and ReadOnly as 1.
 */
using torneTec.Common.MessageHandler;
using torneTec.Visualization.Instruments.TableEditor.Messages;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    public enum WriteModeTableEditor
    {
        Automatic = 0,
        ReadOnly = 1
    }
}
