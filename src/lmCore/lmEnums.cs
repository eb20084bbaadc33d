/*
 * Modules and option bars store these choices; an lmWorkSelect value also indexes lmOutput.levels.
 */
namespace renbeRen.lmCore
{
    public enum lmWorkMode
    {
        Manual,
        Auto
    }

    public enum lmWorkSelect
    {
        Sing,
        Disco
    }

    public enum lmTone
    {
        Gentle,
        Bright
    }

    public enum MICGroup
    {
        GroupA,
        GroupB
    }
}
