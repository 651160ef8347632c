// Runs as the program's top-level entry point, handing all control to _SmallBasicProgram._Main.
_SmallBasicProgram._Main();
