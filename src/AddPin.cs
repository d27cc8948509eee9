/*
 * Appends a pin to GameMinimap.GetPinList() at GamePlayer.GetPosition(), named by the words after
 * the command: "x my base" gives "my base".
 */
using System.Linq;

namespace HotPins
{
    class AddPin
    {
        public static void Run(Terminal.ConsoleEventArgs args)
        {
            GameMinimap.GetPinList().Add(new Minimap.PinData
            {
                m_name = string.Join(" ", args.Args.Skip(1)),
                m_pos = GamePlayer.GetPosition()
            });
        }
    }
}
