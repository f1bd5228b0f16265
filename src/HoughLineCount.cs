/// <summary>
/// Plain data holder pairing an integer count with a rho and a theta value.
/// </summary>
internal class HoughLineCount
{
    public int myCount;
    public double myRho;
    public double myTheta;
}
