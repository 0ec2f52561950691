using TalsaFen.Solar.Application;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Application
{
	/// <summary>
	/// Class that handle the calculation of the Economic over the lifetime for a Photovoltaic Project
	/// </summary>
    public class PVEconomicCalculation : TalsaFen.Solar.Application.EconomicCalculation
    {
        private TalsaFen.SolarApplication.Application.PVProject Project;
        public PVEconomicCalculation(PVProject project)
            : base(project.Economic)
        {
            this.Project = project;

            // Runs after the base constructor has already received project.Economic.
            this.Project.UpdateEconomicData(Project.Economic);
        }

        /// <summary>
        /// Gets the Global Energy Production in Kw in the period
        /// </summary>
        public double GlobalEnergyProduction
        {
            get
            {
                double somma = 0;
                if (Data != null)
                {
                    // Sums years 1 through EvaluationPeriod inclusive, dividing each by 1000. For
                    // example, 20 years at 1,200,000 each gives 24,000. The result is 0 when Data
                    // is null or the period is below 1.
                    for (int i = 1; i <= Data.EvaluationPeriod; i++)
                        somma += EnergyProduction(i) / 1000;
                }
                return somma;
            }
        }
    }
}
