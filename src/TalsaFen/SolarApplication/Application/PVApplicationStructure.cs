/*
 * Declares enumerations used across the application: installation type (fixed, monoaxial or
 * biaxial), integration category, build kind, intervention kind, and a project type that pairs
 * design or smart mode with standalone or grid-connected operation.
 */
using TalsaFen.Solar;
using TalsaFen.IO;

namespace TalsaFen.SolarApplication.Application
{
    public enum InstallationTipology
    {
        Fixed,
        Monoaxial,
        Biaxial
    }

    /// <summary>
    /// PVIncentives uses Integrated, PartlyIntegrated and NotIntegrated as the DM_2007 categories,
    /// and OnBuilding, Innovative and Other as the categories for later decrees.
    /// </summary>
    public enum IntegrationTipology
    {
        Integrated,
        PartlyIntegrated,
        NotIntegrated,
        OnBuilding,
        Innovative,
        Other
    }

    public enum TypeOfBuild
    {
        Debug,
        Release,
        Demo
    }

    public enum InterventionType
    {
        NewBuild,
        Remake,
        Expansion
    }

    //
    // ProjectType: Tipologia di progetto
    //
    public enum ProjectType
    {
        Design_Standalone,
        Design_GridConnected,
        Smart_Standalone,
        Smart_GridConnected
    }
}
