namespace JalmeRel.Enums
{
    /// <summary>
    /// Row ids of the medical questions in dbo.MedQuest that ask for a place or help on a trip.
    /// </summary>
    public enum EMedQuestion
    {
        RolStoel_eigen = 1,
        RolStoel_huur = 2,
        RolStoel_taxi = 3,
        RolStoel_meenemen = 4,
        RolStoel_toeslag = 5,
        RolStoel_verhuur = 6,
        Scootmobiel = 7,
        Rollator = 8,
        Rollator_meenemen = 9,
        Rollator_toeslag = 10,
        Hulp_trappen = 11,
        Hulpbehoefte = 12,
        Reserveer = 13
    }
}
