namespace calleTo
{
    /// <summary>
    /// A point of a user pitch curve: X is the velocity (0..127), Y the pitch (-100..100). A class,
    /// so that a point can be changed through its list.
    /// </summary>
    public class Pnt
    {
        public int X;
        public int Y;

        public Pnt(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
