/*
 * Plane geometry types: points, vectors with cached length and angle, and polygons built from a
 * list of points. Subtracting two points gives a vector, and adding a vector to a point gives a
 * new point; the polygon's Move, Scale and Rotate use these operators to replace each vertex with
 * a new point object rather than change it in place. Vector angles are in radians, measured from
 * the positive X axis toward the positive Y axis, in the range 0 up to 2π. A polygon's colour
 * follows its colour index, looked up in Functions.RGBArray.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TELRIVEL
{
    /// <summary>
    /// Mutable 2D point. Equality compares coordinates, and so does the hash code.
    /// </summary>
    public class CPointXY
    {
        private double m_x;
        private double m_y;

        /// <summary>
        /// Leaves both coordinates at 0.
        /// </summary>
        public CPointXY()
        {
        }

        public CPointXY(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        /// <summary>
        /// Copies the coordinates, so later changes to either point do not affect the other.
        /// </summary>
        public CPointXY(CPointXY pt)
        {
            m_x = pt.X;
            m_y = pt.Y;
        }

        // propiedades
        public double X
        {
            get { return m_x; }
            set { m_x = value; }
        }

        public double Y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        // funciones
        public CVectorXY AsVector()
        {
            return new CVectorXY(X, Y);
        }

        // operadores
        public static CVectorXY operator -(CPointXY p1, CPointXY p2)
        {
            // The result runs from p2 to p1, so (5,3) minus (2,1) gives the vector (3,2).
            return new CVectorXY(p1.X - p2.X, p1.Y - p2.Y);
        }

        public static CPointXY operator +(CPointXY p1, CPointXY p2)
        {
            return new CPointXY(p1.X + p2.X, p1.Y + p2.Y);
        }

        /// <summary>
        /// Division by zero follows double rules and yields infinities or NaN instead of throwing.
        /// </summary>
        public static CPointXY operator /(CPointXY pt, double n)
        {
            return new CPointXY(pt.X / n, pt.Y / n);
        }

        public static CPointXY operator +(CPointXY pt, CVectorXY v)
        {
            return new CPointXY(pt.X + v.X, pt.Y + v.Y);
        }

        public static CPointXY operator -(CPointXY pt, CVectorXY v)
        {
            return new CPointXY(pt.X - v.X, pt.Y - v.Y);
        }

        /// <summary>
        /// A point is never equal to null, and two nulls are equal.
        /// </summary>
        public static bool operator ==(CPointXY pt1, CPointXY pt2)
        {
            if (ReferenceEquals(pt1, null) || ReferenceEquals(pt2, null))
                return ReferenceEquals(pt1, pt2);
            // Coordinates are compared exactly, with no tolerance, so 0.1 + 0.2 and 0.3 count as
            // different.
            return pt1.X == pt2.X && pt1.Y == pt2.Y;
        }

        public static bool operator !=(CPointXY pt1, CPointXY pt2)
        {
            if (ReferenceEquals(pt1, null) || ReferenceEquals(pt2, null))
                return !ReferenceEquals(pt1, pt2);
            return pt1.X != pt2.X || pt1.Y != pt2.Y;
        }

        public override int GetHashCode()
        {
            // Built from the same coordinates that Equals compares, so equal points hash alike;
            // (1,2) and (2,1) also share a hash because XOR ignores order.
            return X.GetHashCode() ^ Y.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a derived class never equals a
            // plain CPointXY, even at the same coordinates.
            if (GetType() != obj.GetType()) return false;

            CPointXY pt = (CPointXY)obj;
            return X == pt.X && Y == pt.Y;
        }        
    }

    /// <summary>
    /// Vector whose length and angle are computed on first use and cached until X or Y is set
    /// again.
    /// </summary>
    public class CVectorXY
    {
        private double m_x;
        private double m_y;
        private double m_ang;
        private double m_length;

        /// <summary>
        /// The X and Y setters clear these flags, while Invert keeps them valid by updating the
        /// cached values itself.
        /// </summary>
        private bool m_angCalculated;
        private bool m_lengthCalculated;

        private double m_pi2;

        // propiedades

        public double X
        {
            get { return m_x; }
            set 
            { 
                m_x = value;
                m_lengthCalculated = false;
                m_angCalculated = false;
            }
        }

        public double Y
        {
            get { return m_y; }
            set 
            { 
                m_y = value;
                m_lengthCalculated = false;
                m_angCalculated = false;
            }
        }

        // constructor
        public CVectorXY(double x, double y)
        {
            X = x;
            Y = y;
            m_angCalculated = false;
            m_lengthCalculated = false;

            m_pi2 = 2 * Math.PI;
        }

        // funciones
        public CPointXY AsPoint()
        {
            return new CPointXY(X, Y);
        }

        /// <summary>
        /// Returns a new vector of the same length turned by delta radians; (1,0) turned by π/2
        /// gives roughly (0,1), with a rounding residue of about 6e-17 in X. The zero vector comes
        /// back as a new (0,0), because its Angle would be NaN.
        /// </summary>
        public CVectorXY Rotate(double delta)
        {
            if (Length == 0)
                return new CVectorXY(0, 0);

            double a = Angle + delta;

            return new CVectorXY(Length * Math.Cos(a), Length * Math.Sin(a));
        }

        public double Length
        {
            get
            {
                if (!m_lengthCalculated)
                {
                    m_length = Math.Sqrt(X * X + Y * Y);
                    m_lengthCalculated = true;
                }

                return m_length;
            }
        }

        /// <summary>
        /// Asin gives a value from -π/2 to π/2, which the signs then move into the right quadrant:
        /// (1,1) gives π/4, (-1,1) gives 3π/4, (-1,-1) gives π + π/4 = 5π/4, (1,-1) gives 2π - π/4
        /// = 7π/4, and (-1,0) gives π. For the zero vector, 0/0 makes the result NaN.
        /// </summary>
        public double Angle
        {
            get
            {
                if (!m_angCalculated)
                {
                    m_ang = Math.Asin(Y / Length);
                    if (m_ang < 0)
                    {
                        if (X < 0)
                            m_ang = Math.PI - m_ang;
                        else
                            m_ang = m_pi2 + m_ang;
                    }
                    else if (X < 0)
                        m_ang = Math.PI - m_ang;

                    m_angCalculated = true;
                }
                return m_ang;
            }
        }

        /// <summary>
        /// The turn from this vector's angle to v's, in the same direction as Angle and kept in 0
        /// up to 2π: this at 7π/4 and v at π/4 give -3π/2 + 2π = π/2.
        /// </summary>
        public double DeltaTo(CVectorXY v)
        {
            double d = v.Angle - this.Angle;
            if (d < 0)
                d += m_pi2;

            return d;
        }

        /// <summary>
        /// Negates in place through the fields, so the cached length stays valid; a cached angle is
        /// turned by π, so 3π/2 becomes 5π/2 % 2π = π/2.
        /// </summary>
        public void Invert()
        {
            m_x *= -1;
            m_y *= -1;
            if (m_angCalculated)
            {
                m_ang = (m_ang + Math.PI) % m_pi2;
            }
        }

        // operadores
        public static CVectorXY operator +(CVectorXY v1, CVectorXY v2)
        {
            // Every arithmetic operator returns a new vector and leaves its operands unchanged.
            return new CVectorXY(v1.X + v2.X, v1.Y + v2.Y);
        }

        public static CVectorXY operator -(CVectorXY v1, CVectorXY v2)
        {
            return new CVectorXY(v1.X - v2.X, v1.Y - v2.Y);
        }

        public static CVectorXY operator *(CVectorXY v, double n)
        {
            return new CVectorXY(v.X * n, v.Y * n);
        }

        public static CVectorXY operator /(CVectorXY v, double n)
        {
            return new CVectorXY(v.X / n, v.Y / n);
        }
    }

    /// <summary>
    /// Polygon with a colour index; vertices are kept in insertion order, with no closing vertex
    /// added and no check for duplicates.
    /// </summary>
    public class CPolygonXY
    {
        private List<CPointXY> m_lstVertex;
        private Color m_color;
        private int m_colorIndex;

        public CPolygonXY()
        {
            m_lstVertex = new List<CPointXY>();
            m_color = Color.Black;
            // An index of -1 with black marks that no colour index has been set.
            m_colorIndex = -1;
        }

        /// <summary>
        /// The copy clones every vertex, the colour and its index.
        /// </summary>
        public CPolygonXY(CPolygonXY pol)
        {
            m_color = pol.Color;
            m_colorIndex = pol.ColorIndex;
            m_lstVertex = new List<CPointXY>();
            foreach(CPointXY pt in pol.m_lstVertex)
            {
                m_lstVertex.Add(new CPointXY(pt));
            }
        }

        public void AddVertex(double x, double y)
        {
            CPointXY pt = new CPointXY(x, y);
            m_lstVertex.Add(pt);
        }

        /// <summary>
        /// Returns the live list, not a copy: adding or removing through it changes the polygon,
        /// and point objects read from it are replaced, not updated, by Move, Scale and Rotate.
        /// </summary>
        public List<CPointXY> Vertices
        {
            get { return m_lstVertex; }
        }

        public int ColorIndex
        {
            get 
            { 
                return m_colorIndex; 
            }

            set 
            {
                // The colour is recomputed only when the index changes, so assigning the same
                // index again keeps the current colour.
                if(value != m_colorIndex)
                {
                    // Indexes 1 to 255 except 7 take red, green and blue from the matching row of
                    // Functions.RGBArray; 0, 7, negatives and values above 255 give black.
                    if (value >= 1 && value <= 255 &&
                        value != 7)
                        m_color = Color.FromArgb(Functions.RGBArray[value, 0], Functions.RGBArray[value, 1],
                                                 Functions.RGBArray[value, 2]);

                    else
                        m_color = Color.Black;
                }

                m_colorIndex = value;
            }
        }

        public Color Color
        {
            get { return m_color; }
        }

        /// <summary>
        /// Returns [minX, minY, maxX, maxY], seeded from the first vertex: (2,5), (-1,3) and (4,0)
        /// give [-1, 0, 4, 5]. With no vertices, all four are 0.
        /// </summary>
        public double[] GetBoundingBox()
        {
            double[] ext = new double[4];
            double maxX = 0;
            double minX = 0;
            double maxY = 0;
            double minY = 0;

            for (int i = 0; i < m_lstVertex.Count; i++)
            {
                if (i == 0)
                {
                    minX = maxX = m_lstVertex[i].X;
                    minY = maxY = m_lstVertex[i].Y;
                }
                else
                {
                    if (m_lstVertex[i].X < minX)
                        minX = m_lstVertex[i].X;
                    if (m_lstVertex[i].X > maxX)
                        maxX = m_lstVertex[i].X;

                    if (m_lstVertex[i].Y < minY)
                        minY = m_lstVertex[i].Y;
                    if (m_lstVertex[i].Y > maxY)
                        maxY = m_lstVertex[i].Y;
                }
            }

            ext[0] = minX;
            ext[1] = minY;
            ext[2] = maxX;
            ext[3] = maxY;

            return ext;
        }

        public void Move(CVectorXY offsetVec)
        {
            for (int i = 0; i < m_lstVertex.Count; i++)
            {
                // Stores the new point made by point plus vector; the old point object is left as
                // it was.
                m_lstVertex[i] += offsetVec;
            }
        }

        public void Scale(CPointXY basePt, double scale)
        {
            for (int i = 0; i < m_lstVertex.Count; i++)
            {
                // Moves each vertex along its line from basePt: basePt (1,1), vertex (3,2) and
                // scale 2 give (1,1) + (2,1)·2 = (5,3). Scale 0 collapses every vertex onto
                // basePt, and a negative scale mirrors them through it.
                m_lstVertex[i] = basePt + (m_lstVertex[i] - basePt) * scale;
            }
        }

        public void Rotate(CPointXY basePt, double delta)
        {
            for (int i = 0; i < m_lstVertex.Count; i++)
            {
                // Turns each vertex about basePt by delta radians in the Angle direction; a vertex
                // at basePt gives a zero vector, which Rotate keeps at zero, so that vertex stays
                // put. basePt (0,0), vertex (2,0) and π/2 give about (0,2).
                m_lstVertex[i] = basePt + (m_lstVertex[i] - basePt).Rotate(delta);
            }
        }
    }

}
