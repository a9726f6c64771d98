// Stand-in for the host practice program's front end: TelleRo reads only this file's version.
static class Program
{
    static void Main() { }
}
