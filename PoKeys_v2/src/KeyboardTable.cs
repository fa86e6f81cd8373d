/*
 * Builds and queries a fixed table that pairs readable key names with one-byte key codes.
 * InitTables must run before any other call: until it does, the entry count is zero, GetKey
 * returns the still-null first slot and both lookups return 0. Each lookup is a linear scan over
 * the filled entries. When nothing matches, it falls back to index 0, the "none" entry, so a miss
 * looks the same as a real match on "none".
 */
using System;

namespace PoKeys_v2
{
    public class CodeTableTranslator
    {
        /// <summary>
        /// Fixed capacity of 200 slots; InitTables fills 98 of them, and numberOfKeys marks how
        /// many are valid.
        /// </summary>
        private cKey[] keys;
        private int numberOfKeys;

        public CodeTableTranslator()
        {
            keys = new cKey[200];
        }

        /// <summary>
        /// An index at or above the filled count falls back to entry 0 instead of throwing.
        /// </summary>
        public cKey GetKey(int index)
        {
            if(index < numberOfKeys)
            return keys[index];
            return keys[0];
        }
        /// <summary>
        /// Returns the index of the first entry with this code, so if two entries shared a code the
        /// earlier one would win; an unknown code gives 0.
        /// </summary>
        public int GetIndexFromByteCode(byte bytecode)
        {
            for (int i = 0; i < numberOfKeys; i++)
            {
                if (bytecode == keys[i].KeyCode)
                {
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// The name comparison is exact and case-sensitive, so "a" or "enter" match nothing and
        /// return 0.
        /// </summary>
        public int GetIndexFromKeyName(string name)
        {
            for (int i = 0; i < numberOfKeys; i++)
            {
                if (name == keys[i].KeyName)
                {
                    return i;
                }
            }
            return 0;
        }

        public int GetNumberOfKeys()
        {
            return numberOfKeys;
        }

        public void PrintTable()
        {
            for (int i = 0; i < numberOfKeys; i++)
            {
                Console.WriteLine(keys[i].KeyName + " (" + keys[i].KeyCode + ")");
            }
        }

        /// <summary>
        /// Entries are stored in table order, not code order: Escape (0x29) comes after Backspace
        /// (0x2A), so indexes do not follow codes.
        /// </summary>
        public void InitTables()
        {
            // keycode table
            int keyno = 0;
            keys[keyno++] = new cKey("none", 0x00);
            for (int i = 0; i < 26; i++)
            {
                // Letters get consecutive codes from 0x04: 'C' is i = 2, so its code is 0x04 + 2 =
                // 0x06.
                keys[keyno++] = new cKey(((char)('A' + i)).ToString(), 0x04 + i);
            }
            for (int i = 1; i < 10; i++)
            {
                // Digits 1 to 9 start at 0x1E, so '3' gets 0x1E + 2 = 0x20; '0' is added
                // separately after them with 0x27, right after '9' at 0x26.
                keys[keyno++] = new cKey(((char)('0' + i)).ToString(), 0x1E + (i - 1));
            }
            keys[keyno++] = new cKey("0", 0x27);
            keys[keyno++] = new cKey("Enter", 0x28);
            keys[keyno++] = new cKey("Backspace", 0x2A);
            keys[keyno++] = new cKey("Escape", 0x29);
            keys[keyno++] = new cKey("Tab", 0x2B);
            keys[keyno++] = new cKey("Space", 0x2C);
            keys[keyno++] = new cKey("-", 0x2D);
            keys[keyno++] = new cKey("=", 0x2E);
            keys[keyno++] = new cKey("[", 0x2F);
            keys[keyno++] = new cKey("]", 0x30);
            keys[keyno++] = new cKey("\\", 0x31);
            keys[keyno++] = new cKey("{Europe1}", 0x32);
            keys[keyno++] = new cKey(";", 0x33);
            keys[keyno++] = new cKey("'", 0x34);
            keys[keyno++] = new cKey("`", 0x35);
            keys[keyno++] = new cKey(",", 0x36);
            keys[keyno++] = new cKey(".", 0x37);
            keys[keyno++] = new cKey("/", 0x38);
            keys[keyno++] = new cKey("{CapsLock}", 0x39);
            for (int i = 1; i < 13; i++)
            {
                // F1 to F12 continue on from the CapsLock code 0x39: F5 gets 0x39 + 5 = 0x3E and
                // F12 gets 0x45.
                keys[keyno++] = new cKey(("F" + i), 0x39 + i);
            }
            keys[keyno++] = new cKey("Pause", 0x48);
            keys[keyno++] = new cKey("Print Screen", 0x46);
            keys[keyno++] = new cKey("Scroll Lock", 0x47);
            keys[keyno++] = new cKey("Insert", 0x49);
            keys[keyno++] = new cKey("Delete", 0x4C);
            keys[keyno++] = new cKey("Home", 0x4A);
            keys[keyno++] = new cKey("End", 0x4D);
            keys[keyno++] = new cKey("Page up", 0x4B);
            keys[keyno++] = new cKey("Page down", 0x4E);
            keys[keyno++] = new cKey("Up arrow", 0x52);
            keys[keyno++] = new cKey("Down arrow", 0x51);
            keys[keyno++] = new cKey("Left arrow", 0x50);
            keys[keyno++] = new cKey("Right arrow", 0x4F);

            // Keyboard Numpad
            keys[keyno++] = new cKey("{Keypad/}", 0x54);
            keys[keyno++] = new cKey("{Keypad*}", 0x55);
            keys[keyno++] = new cKey("{Keypad-}", 0x56);
            keys[keyno++] = new cKey("{Keypad+}", 0x57);
            keys[keyno++] = new cKey("{KeypadEnter}", 0x58);
            keys[keyno++] = new cKey("{Keypad1End}", 0x59);
            keys[keyno++] = new cKey("{Keypad2Down}", 0x5A);
            keys[keyno++] = new cKey("{Keypad3PageDown}", 0x5B);
            keys[keyno++] = new cKey("{Keypad4Left}", 0x5C);
            keys[keyno++] = new cKey("{Keypad5}", 0x5D);
            keys[keyno++] = new cKey("{Keypad6Right}", 0x5E);
            keys[keyno++] = new cKey("{Keypad7Home}", 0x5F);
            keys[keyno++] = new cKey("{Keypad8Up}", 0x60);
            keys[keyno++] = new cKey("{Keypad9PageUp}", 0x61);
            keys[keyno++] = new cKey("{Keypad0Insert}", 0x62);
            keys[keyno++] = new cKey("{Keypad.Delete}", 0x63);

            keys[keyno++] = new cKey("{Europe2}", 0x64);
            keys[keyno++] = new cKey("{App}", 0x65);

            // The running counter becomes the valid count; calling InitTables again rebuilds from
            // slot 0 and ends with the same count.
            numberOfKeys = keyno;
        }

    }
    public class cKey
    {
        public string KeyName = "";
        public byte KeyCode;

        /// <summary>
        /// The int overload lets the table pass hex literals and sums such as 0x04 + i directly;
        /// every value the table passes fits in a byte.
        /// </summary>
        public cKey(string name, int bytecode)
        {
            this.KeyName = name;
            this.KeyCode = (byte)bytecode;
        }
        public cKey(string name, byte bytecode)
        {
            this.KeyName = name;
            this.KeyCode = bytecode;
        }
    }
}
