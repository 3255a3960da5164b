/* Stand-in for the three Windows functions that PosTerminal declares (USER32.DLL BlockInput,
   kernel32.dll Beep, user32.dll MessageBeep), used only off Windows so that the calls run.
   It blocks no input and makes no sound; the two beeps answer TRUE as Windows does. */

void BlockInput(int block)
{
}

int Beep(int frequency, int duration)
{
    return 1;
}

int MessageBeep(unsigned int type)
{
    return 1;
}
