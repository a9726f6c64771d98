// Stand-in for the host practice program's front end: 002_TelleRo reads only this file's version.
static class Program
{
    static void Main() { }
}
