// Stand-in for the Xbox 360 pad, a device these machines do not have: an SDL virtual game
// controller, attached to the SDL that the game's MonoGame has started, which MonoGame's GamePad
// then reports as a connected pad. The first one attached is PlayerIndex.One, the next Two.
// Keyboard keys are pushed as SDL key events, as a keyboard would send them.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework.Input;

namespace VirtualPad
{
    public sealed class VirtualPad
    {
        const string Sdl = "libSDL2-2.0.so.0";

        [DllImport(Sdl)] static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(Sdl)] static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport(Sdl)] static extern int SDL_PushEvent(byte[] sdlEvent);
        [DllImport(Sdl)] static extern IntPtr SDL_GetError();

        static VirtualPad()
        {
            // Bind to the very SDL library MonoGame loaded, wherever it found it, so that both
            // share one SDL.
            NativeLibrary.SetDllImportResolver(typeof(VirtualPad).Assembly, (name, assembly, path) =>
            {
                string loaded = File.ReadLines("/proc/self/maps").Select(l => l.Split(' ', StringSplitOptions.RemoveEmptyEntries).Last())
                    .FirstOrDefault(p => p.Contains("/libSDL2"));
                return NativeLibrary.Load(name == Sdl && loaded != null ? loaded : name);
            });
        }

        readonly IntPtr joystick;

        // SDL's game controller button numbers for each pad button the game reads.
        static int ButtonNumber(Buttons button)
        {
            switch (button)
            {
                case Buttons.A: return 0;
                case Buttons.B: return 1;
                case Buttons.X: return 2;
                case Buttons.Y: return 3;
                case Buttons.Back: return 4;
                case Buttons.Start: return 6;
                case Buttons.DPadUp: return 11;
                case Buttons.DPadDown: return 12;
                case Buttons.DPadLeft: return 13;
                case Buttons.DPadRight: return 14;
                default: throw new ArgumentException("the game reads no " + button);
            }
        }

        // Call once the game's SDL is up (from a component's Update, not before Game.Run).
        public VirtualPad()
        {
            int device = SDL_JoystickAttachVirtual(1, 6, 15, 0);
            joystick = device < 0 ? IntPtr.Zero : SDL_JoystickOpen(device);
            if (joystick == IntPtr.Zero)
                throw new InvalidOperationException("SDL virtual pad: " + Marshal.PtrToStringAnsi(SDL_GetError()));
        }

        public void SetButton(Buttons button, bool down)
        {
            SDL_JoystickSetVirtualButton(joystick, ButtonNumber(button), (byte)(down ? 1 : 0));
        }

        // x and y from -1 to 1 as XNA reads them (y 1 is up); SDL's y axis points down.
        public void SetLeftStick(float x, float y)
        {
            SDL_JoystickSetVirtualAxis(joystick, 0, (short)(Math.Clamp(x, -1f, 1f) * 32767));
            SDL_JoystickSetVirtualAxis(joystick, 1, (short)(-Math.Clamp(y, -1f, 1f) * 32767));
        }

        // An SDL_KEYDOWN or SDL_KEYUP event; MonoGame's Keyboard reads the key code.
        public static void SetKey(Keys key, bool down)
        {
            byte[] sdlEvent = new byte[56];
            BitConverter.TryWriteBytes(sdlEvent.AsSpan(0), down ? 0x300 : 0x301);
            sdlEvent[12] = (byte)(down ? 1 : 0);
            BitConverter.TryWriteBytes(sdlEvent.AsSpan(16), ScanCode(key));
            BitConverter.TryWriteBytes(sdlEvent.AsSpan(20), KeyCode(key));
            SDL_PushEvent(sdlEvent);
        }

        static int KeyCode(Keys key)
        {
            if (key == Keys.Escape) return 27;
            throw new ArgumentException("the game reads no key " + key);
        }

        static int ScanCode(Keys key)
        {
            return KeyCode(key) == 27 ? 41 : 0;
        }
    }
}
