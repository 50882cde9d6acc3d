/*
 * Fits a polynomial mapping between paired source and destination coordinates, and applies it in
 * both directions. Control point pairs gather in PointPairs through AddPoint; Prepare then runs
 * ComputeCoefficients twice, once with the source terms fitted to destinations and once the other
 * way round. Each pass builds an exact square system or least-squares normal equations and solves
 * them with SolveGaussJordan into ForwardCoefficients or ReverseCoefficients. ComputeFwd and
 * ComputeRev evaluate those coefficients only while Prepared is set. Failures record a code in
 * ErrorCode and raise Abort, which Prepare catches so that it returns false.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using MathMatrices;
using LorlaRel.NDK.Units;
namespace LorlaRel.NDK
{
   /// <summary>
   /// Object maintaining the Ground Control Points and allowing to calculate the transformation
   /// using polynomial equations.
   /// </summary>
   [TUnitName("LorlaRel.NDK.GisComputeGcp")]
   public class TGIS_ComputeGCP : TGIS_BaseObject
   {
      /// <summary>
      /// Creates TGIS_ComputeGCP objects for the base object factory mechanism; a single shared
      /// factory is held in Instance.
      /// </summary>
      [ComVisibleAttribute(false)]
      [CLSCompliant(false)]
      public class ComputeGcpFactory : TGIS_BaseObject.ObjectFactoryBase
      {
         public static LorlaRel.NDK.TGIS_ComputeGCP.ComputeGcpFactory Instance = null;

         [MethodImpl(MethodImplOptions.NoInlining)]
         static ComputeGcpFactory()
         {
            // The singleton is built before the outer class constructor is forced to run, so
            // Instance exists when that static setup executes.
            LorlaRel.NDK.TGIS_ComputeGCP.ComputeGcpFactory.Instance = new LorlaRel.NDK.TGIS_ComputeGCP.ComputeGcpFactory();
            RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.TGIS_ComputeGCP).TypeHandle);
         }
         
         [MethodImpl(MethodImplOptions.NoInlining)]
         public ComputeGcpFactory() : base()
         {
            // Records which type this factory produces and its parent class for the base factory.
            FInstanceTypeHandle = typeof(LorlaRel.NDK.TGIS_ComputeGCP).TypeHandle;
            FClassParent = TGIS_BaseObject.ObjectFactoryBase.chm;
         }
         
         [MethodImpl(MethodImplOptions.NoInlining)]
         public virtual object CreateInstance()
         {
            // Each call returns a new, empty object with no control points and Prepared false.
            object result = new LorlaRel.NDK.TGIS_ComputeGCP();
            return result;
         }
      }
      
      /// <summary>
      /// Result of the last operation: 0 success, 1 wrong row count for the chosen system, 100 zero
      /// pivot, 101 fewer pairs than polynomial terms, 102 transform requested before a successful
      /// Prepare.
      /// </summary>
      internal int ErrorCode;
      
      /// <summary>
      /// Set to 1.7E+308 at the start of each Prepare, so a failed Prepare leaves that value; 0 for
      /// an exact fit, otherwise the residual from ComputeRms.
      /// </summary>
      internal double RmsValue;
      
      internal LorlaRel.NDK.TGIS_PolynomialOrder Order;
      
      /// <summary>
      /// True only after a Prepare that did not fail; AddPoint and Clear reset it, so new points
      /// always require a new Prepare.
      /// </summary>
      internal bool Prepared;
      
      internal Borland.Vcl.TObjectList PointPairs;
      
      /// <summary>
      /// Slot i holds the coefficient of PolynomialTerm(i + 1); its X part produces the output X
      /// and its Y part the output Y. Only the first 3, 6 or 10 slots are used.
      /// </summary>
      internal LorlaRel.NDK.TGIS_Point[] ForwardCoefficients;
      
      /// <summary>
      /// Same layout as ForwardCoefficients, but fitted from destination to source as an
      /// independent fit, so it need not exactly undo the forward mapping.
      /// </summary>
      internal LorlaRel.NDK.TGIS_Point[] ReverseCoefficients;
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal override void doDestroy()
      {
         // Empties the pair list before the list itself is released.
         this.Clear();
         object list = this.PointPairs;
         // The list goes through an object variable because FreeObject takes a ref object; the
         // result is cast back into the field afterwards.
         LorlaRel.NDK.Units.GisDefs.FreeObject(ref list);
         this.PointPairs = list as Borland.Vcl.TObjectList;
         base.doDestroy();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      static TGIS_ComputeGCP()
      {
         RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisComputeGcp).TypeHandle);
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static ControlPoints.PointPair GetPointPair([In] LorlaRel.NDK.TGIS_ComputeGCP gcp, [In] int index)
      {
         // Returns null if the entry is not a PointPair; callers read Source and Destination
         // directly, so the list must hold only pairs added by AddPoint.
         ControlPoints.PointPair result = gcp.PointPairs[index] as ControlPoints.PointPair;
         return result;
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static double ComputeRms([In] LorlaRel.NDK.TGIS_ComputeGCP gcp)
      {
         // Returns the square root of the mean squared distance between each forwarded source and
         // its destination, in destination units. Example: residuals (3,4) and (0,0) give sqrt((25
         // + 0) / 2) ≈ 3.54.
         double sum = 0;
         int count = 0;
         for (int index = 0; index < gcp.PointPairs.Count; index++)
         {
            count++;
            // Relies on Prepared already being true; otherwise ComputeFwd would return the source
            // unchanged and set error 102.
            TGIS_Point computed = gcp.ComputeFwd(TGIS_ComputeGCP.GetPointPair(gcp, index).Source);
            TGIS_Point expected = TGIS_ComputeGCP.GetPointPair(gcp, index).Destination;
            double dx = computed.X - expected.X;
            double dy = computed.Y - expected.Y;
            sum += dx * dx + dy * dy;
         }
         // With no pairs this would be 0/0, but Prepare only gets here after more pairs than terms
         // were found.
         double result = Borland.Delphi.Units.System.Sqrt(sum / count);
         return result;
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static double PolynomialTerm([In] int term, [In] double x, [In] double y)
      {
         double result;
         switch (term)
         {
            case 1 :
            {
               result = 1;
               break;
            }
            case 2 :
            {
               result = x;
               break;
            }
            case 3 :
            {
               result = y;
               break;
            }
            case 4 :
            {
               result = x * x;
               break;
            }
            case 5 :
            {
               result = x * y;
               break;
            }
            case 6 :
            {
               result = y * y;
               break;
            }
            case 7 :
            {
               result = x * x * x;
               break;
            }
            case 8 :
            {
               result = x * x * y;
               break;
            }
            case 9 :
            {
               result = x * y * y;
               break;
            }
            case 10 :
            {
               result = y * y * y;
               break;
            }
            default:
            {
               result = 0;
               break;
            }
         }
         return result;
      }
      
      /// <summary>
      /// This solves the square system in place by Gauss-Jordan elimination with partial pivoting.
      /// Both right-hand columns, Values and Weights, are reduced together, so a single
      /// elimination yields the X and Y coefficients at once. IsValid chooses whether the result
      /// goes to the forward or the reverse array.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static void SolveGaussJordan([In] LorlaRel.NDK.TGIS_ComputeGCP gcp, [In] ref MatrixState matrix)
      {
         int size = matrix.Rows;
         for (int col = 0; col < size; col++)
         {
            // Partial pivoting: the largest absolute value at or below the diagonal in this column
            // becomes the pivot row, which limits rounding error.
            double pivot = matrix.Matrix[col][col];
            int pivotRow = col;
            for (int row = col + 1; row < size; row++)
            {
               if (System.Math.Abs(matrix.Matrix[row][col]) > System.Math.Abs(pivot))
               {
                  pivot = matrix.Matrix[row][col];
                  pivotRow = row;
               }
            }
            // An exact zero pivot means the points cannot determine the terms, for example
            // collinear points in a first-order fit. Abort raises an exception that Prepare
            // catches.
            if (pivot == 0)
            {
               gcp.ErrorCode = 100;
               Borland.Vcl.Units.SysUtils.Abort();
            }
            // The row swap has to move both right-hand columns with the matrix row, or the
            // equations would no longer match their values.
            if (pivotRow != col)
            {
               double swap;
               for (int k = 0; k < size; k++)
               {
                  swap = matrix.Matrix[pivotRow][k];
                  matrix.Matrix[pivotRow][k] = matrix.Matrix[col][k];
                  matrix.Matrix[col][k] = swap;
               }
               swap = matrix.Values[pivotRow];
               matrix.Values[pivotRow] = matrix.Values[col];
               matrix.Values[col] = swap;
               swap = matrix.Weights[pivotRow];
               matrix.Weights[pivotRow] = matrix.Weights[col];
               matrix.Weights[col] = swap;
            }
            // Gauss-Jordan clears the column in every other row, above and below, so the matrix
            // ends up diagonal rather than triangular.
            for (int row = 0; row < size; row++)
            {
               if (row != col)
               {
                  double factor = matrix.Matrix[row][col] / pivot;
                  // Columns left of col are already zero in the pivot row from earlier steps, so
                  // the update can start at col.
                  for (int k = col; k < size; k++)
                  {
                     matrix.Matrix[row][k] = matrix.Matrix[row][k] - factor * matrix.Matrix[col][k];
                  }
                  matrix.Values[row] = matrix.Values[row] - factor * matrix.Values[col];
                  matrix.Weights[row] = matrix.Weights[row] - factor * matrix.Weights[col];
               }
            }
         }
         // The pivot rows are never scaled to 1, so each unknown is its right-hand value divided
         // by the remaining diagonal entry.
         for (int row = 0; row < size; row++)
         {
            if (!matrix.IsValid)
            {
               gcp.ForwardCoefficients[row].X = matrix.Values[row] / matrix.Matrix[row][row];
               gcp.ForwardCoefficients[row].Y = matrix.Weights[row] / matrix.Matrix[row][row];
            }
            else
            {
               gcp.ReverseCoefficients[row].X = matrix.Values[row] / matrix.Matrix[row][row];
               gcp.ReverseCoefficients[row].Y = matrix.Weights[row] / matrix.Matrix[row][row];
            }
         }
      }
      
      /// <summary>
      /// Forms the normal equations AᵀA·c = Aᵀb for an overdetermined fit. For the forward pass
      /// (IsValid false) the terms use source coordinates and the right-hand side uses
      /// destinations; for the reverse pass the roles are swapped.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static void BuildLeastSquares([In] LorlaRel.NDK.TGIS_ComputeGCP gcp, [In] ref MatrixState matrix)
      {
         int size = matrix.Rows;
         // Only the upper triangle and the right-hand sides are reset, because the lower triangle
         // is overwritten by the mirroring step further down.
         for (int row = 0; row < size; row++)
         {
            for (int col = row; col < size; col++)
            {
               matrix.Matrix[row][col] = 0;
               matrix.Values[row] = 0;
               matrix.Weights[row] = 0;
            }
         }
         int count = 0;
         for (int index = 0; index < gcp.PointPairs.Count; index++)
         {
            count++;
            TGIS_Point source = TGIS_ComputeGCP.GetPointPair(gcp, index).Source;
            TGIS_Point target = TGIS_ComputeGCP.GetPointPair(gcp, index).Destination;
            // Each pair adds term(row)·term(col) to the matrix. Example, first order with four
            // points: cell [0][0] sums 1·1 to 4, cell [0][1] sums the x values, and Values[0] sums
            // the destination X values.
            for (int row = 0; row < size; row++)
            {
               for (int col = row; col < size; col++)
               {
                  if (!matrix.IsValid)
                  {
                     matrix.Matrix[row][col] += TGIS_ComputeGCP.PolynomialTerm(row + 1, source.X, source.Y) * TGIS_ComputeGCP.PolynomialTerm(col + 1, source.X, source.Y);
                  }
                  else
                  {
                     matrix.Matrix[row][col] += TGIS_ComputeGCP.PolynomialTerm(row + 1, target.X, target.Y) * TGIS_ComputeGCP.PolynomialTerm(col + 1, target.X, target.Y);
                  }
               }
               if (!matrix.IsValid)
               {
                  matrix.Values[row] += target.X * TGIS_ComputeGCP.PolynomialTerm(row + 1, source.X, source.Y);
                  matrix.Weights[row] += target.Y * TGIS_ComputeGCP.PolynomialTerm(row + 1, source.X, source.Y);
               }
               else
               {
                  matrix.Values[row] += source.X * TGIS_ComputeGCP.PolynomialTerm(row + 1, target.X, target.Y);
                  matrix.Weights[row] += source.Y * TGIS_ComputeGCP.PolynomialTerm(row + 1, target.X, target.Y);
               }
            }
         }
         // When called from ComputeCoefficients, count already exceeds Rows; this guard rejects a
         // call with no more pairs than terms, using error 1.
         if (count <= matrix.Rows)
         {
            gcp.ErrorCode = 1;
            Borland.Vcl.Units.SysUtils.Abort();
         }
         // AᵀA is symmetric, so the lower triangle is copied from the accumulated upper one.
         // Diagonal cells copy onto themselves without change.
         for (int row = 1; row < size; row++)
         {
            for (int col = 0; col <= row; col++)
            {
               matrix.Matrix[row][col] = matrix.Matrix[col][row];
            }
         }
         TGIS_ComputeGCP.SolveGaussJordan(gcp, ref matrix);
      }
      
      /// <summary>
      /// Used when the pair count equals the term count: each pair gives one equation, and the
      /// solution passes exactly through every point. Its parameter order differs from
      /// BuildLeastSquares.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static void BuildExactSystem([In] ref MatrixState matrix, [In] LorlaRel.NDK.TGIS_ComputeGCP gcp)
      {
         // Row advances once per pair, so afterwards it equals the number of pairs.
         int row = 0;
         for (int index = 0; index < gcp.PointPairs.Count; index++)
         {
            TGIS_Point source = TGIS_ComputeGCP.GetPointPair(gcp, index).Source;
            TGIS_Point target = TGIS_ComputeGCP.GetPointPair(gcp, index).Destination;
            for (int col = 0; col < matrix.Rows; col++)
            {
               if (!matrix.IsValid)
               {
                  matrix.Matrix[row][col] = TGIS_ComputeGCP.PolynomialTerm(col + 1, source.X, source.Y);
               }
               else
               {
                  matrix.Matrix[row][col] = TGIS_ComputeGCP.PolynomialTerm(col + 1, target.X, target.Y);
               }
            }
            if (!matrix.IsValid)
            {
               matrix.Values[row] = target.X;
               matrix.Weights[row] = target.Y;
            }
            else
            {
               matrix.Values[row] = source.X;
               matrix.Weights[row] = source.Y;
            }
            row++;
         }
         // Rejects a system that is not square with error 1; coming from ComputeCoefficients, the
         // pair count already equals Rows.
         if (row != matrix.Rows)
         {
            gcp.ErrorCode = 1;
            Borland.Vcl.Units.SysUtils.Abort();
         }
         TGIS_ComputeGCP.SolveGaussJordan(gcp, ref matrix);
      }
      
      private static T[] ResizeArray<T>(T[] source, int length)
      {
         // A negative length gives an empty array. Existing elements are kept up to the shorter of
         // the two lengths. Example: a 6-element source resized to 3 keeps its first 3 values.
         T[] result = new T[length < 0 ? 0 : length];
         if (length > 0 && source != null)
         {
            int copied = System.Math.Min(source.Length, length);
            if (copied > 0)
            {
               System.Array.Copy(source, result, copied);
            }
         }
         return result;
      }
      
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static bool ComputeCoefficients([In] ref MatrixState matrix, [In] LorlaRel.NDK.TGIS_ComputeGCP gcp)
      {
         // Rows is the number of monomials up to the chosen degree: 3 for first, 6 for second, 10
         // for third order.
         switch (gcp.Order)
         {
            case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderFirst :
            {
               matrix.Rows = 3;
               break;
            }
            case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderSecond :
            {
               matrix.Rows = 6;
               break;
            }
            case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderThird :
            {
               matrix.Rows = 10;
               break;
            }
         }
         int count = gcp.PointPairs.Count;
         // Too few pairs to determine all terms fails with error 101. Example: a second-order fit
         // needs at least 6 pairs.
         if (count < matrix.Rows)
         {
            gcp.ErrorCode = 101;
            Borland.Vcl.Units.SysUtils.Abort();
         }
         // Sizes the square matrix and both right-hand arrays to Rows. On the second pass of
         // Prepare they already have this size and are reused.
         matrix.Matrix = TGIS_ComputeGCP.ResizeArray(matrix.Matrix, matrix.Rows);
         for (int row = 0; row < matrix.Rows; row++)
         {
            matrix.Matrix[row] = TGIS_ComputeGCP.ResizeArray(matrix.Matrix[row], matrix.Rows);
         }
         matrix.Values = TGIS_ComputeGCP.ResizeArray(matrix.Values, matrix.Rows);
         matrix.Weights = TGIS_ComputeGCP.ResizeArray(matrix.Weights, matrix.Rows);
         // Exactly Rows pairs are solved directly; more pairs go through least squares.
         if (count == matrix.Rows)
         {
            TGIS_ComputeGCP.BuildExactSystem(ref matrix, gcp);
         }
         else
         {
            TGIS_ComputeGCP.BuildLeastSquares(gcp, ref matrix);
         }
         // True means the fit passes through every point, which Prepare uses to report an RMS of 0
         // without computing residuals.
         bool result = count == matrix.Rows;
         return result;
      }
      
      /// <summary>
      /// Clear the object.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void Clear()
      {
         // Coefficients stay in their arrays, but clearing Prepared stops ComputeFwd and
         // ComputeRev from using them.
         PointPairs.Clear();
         Prepared = false;
      }
      
      /// <inheritdoc/>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_ComputeGCP() : base()
      {
         // Eleven slots leave room for the ten terms of a third-order fit.
         this.ForwardCoefficients = new TGIS_Point[11];
         this.ReverseCoefficients = new TGIS_Point[11];
         this.PointPairs = new Borland.Vcl.TObjectList();
         this.Prepared = false;
      }
      
      /// <summary>
      /// Add the control point to the list of control point.
      /// </summary>
      /// <param name="_src">
      /// source coordinate (pixel coordinate)
      /// </param>
      /// <param name="_dst">
      /// destination coordinate (geocoded coordinate)
      /// </param>
      /// <param name="_uid">
      /// unique identification of the control point
      /// </param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void AddPoint([In] TGIS_Point _src, [In] TGIS_Point _dst, [In] int _uid)
      {
         // Pairs are appended in call order; neither duplicate coordinates nor repeated
         // identifiers are rejected.
         ControlPoints.PointPair pair = new ControlPoints.PointPair();
         pair.Source = _src;
         pair.Destination = _dst;
         pair.Uid = _uid;
         this.PointPairs.Add(pair);
         // Any new point invalidates the existing coefficients until Prepare runs again.
         this.Prepared = false;
      }
      
      /// <summary>
      /// Compute the transformation parameters based on
      /// previously added control points and user selected polynomial order.
      /// </summary>
      /// <param name="_order">
      /// polynomial order
      /// </param>
      /// <returns>
      /// True if compute transormantion parameter has
      /// end with success;False otherwise.
      /// </returns>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public bool Prepare([In] LorlaRel.NDK.TGIS_PolynomialOrder _order)
      {
         MatrixState matrix = default(MatrixState);
         bool result = false;
         // The huge sentinel remains as the RMS if any step below fails.
         this.RmsValue = 1.7E+308;
         // Set before fitting because ComputeRms calls ComputeFwd, which refuses to work while
         // Prepared is false.
         this.Prepared = true;
         try
         {
            this.Order = _order;
            // First pass fits source to destination into ForwardCoefficients; the second pass,
            // with IsValid true, fits the reverse direction.
            matrix.IsValid = false;
            TGIS_ComputeGCP.ComputeCoefficients(ref matrix, this);
            matrix.IsValid = true;
            // Both passes see the same pair count, so only the second result is needed to tell
            // exact from least squares.
            bool exact = TGIS_ComputeGCP.ComputeCoefficients(ref matrix, this);
            if (exact)
            {
               this.RmsValue = 0;
            }
            else
            {
               this.RmsValue = TGIS_ComputeGCP.ComputeRms(this);
            }
            // Reset only on success. After a failure, ErrorCode keeps the code set just before
            // Abort.
            this.ErrorCode = 0;
            result = true;
         }
         catch (System.Exception ex)
         {
            object e = ex;
            Borland.Delphi.Units.System.guy = e;
            // A failure in either pass lands here, so the object is never left half prepared.
            // Forward coefficients may already be overwritten, but they cannot be used while
            // Prepared is false.
            this.Prepared = false;
            Borland.Delphi.Units.System.guy = null;
         }
         return result;
      }
      
      /// <summary>
      /// Computes destination coordinate from a given source coordinate.
      /// </summary>
      /// <param name="_ptg">
      /// source coordinate
      /// </param>
      /// <returns>
      /// Destination coordinate
      /// </returns>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_Point ComputeFwd([In] TGIS_Point _ptg)
      {
         TGIS_Point result = default(TGIS_Point);
         // Unprepared calls return the input point unchanged with error 102, rather than raising
         // an exception.
         if (!this.Prepared)
         {
            this.ErrorCode = 102;
            result = _ptg;
         }
         else
         {
            this.ErrorCode = 0;
            double xx;
            double yy;
            double xy;
            switch (this.Order)
            {
               case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderFirst :
               {
                  // First order is an affine map. Example: X coefficients (10, 2, 0) applied to
                  // point (3,4) give 10 + 2·3 + 0·4 = 16.
                  result.X = this.ForwardCoefficients[0].X + this.ForwardCoefficients[1].X * _ptg.X + this.ForwardCoefficients[2].X * _ptg.Y;
                  result.Y = this.ForwardCoefficients[0].Y + this.ForwardCoefficients[1].Y * _ptg.X + this.ForwardCoefficients[2].Y * _ptg.Y;
                  break;
               }
               case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderSecond :
               {
                  // Products are computed once and shared by the X and Y sums; each coefficient
                  // index matches PolynomialTerm(index + 1).
                  xx = _ptg.X * _ptg.X;
                  yy = _ptg.Y * _ptg.Y;
                  xy = _ptg.X * _ptg.Y;
                  result.X = this.ForwardCoefficients[0].X + this.ForwardCoefficients[1].X * _ptg.X + this.ForwardCoefficients[2].X * _ptg.Y + this.ForwardCoefficients[3].X * xx + this.ForwardCoefficients[4].X * xy + this.ForwardCoefficients[5].X * yy;
                  result.Y = this.ForwardCoefficients[0].Y + this.ForwardCoefficients[1].Y * _ptg.X + this.ForwardCoefficients[2].Y * _ptg.Y + this.ForwardCoefficients[3].Y * xx + this.ForwardCoefficients[4].Y * xy + this.ForwardCoefficients[5].Y * yy;
                  break;
               }
               case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderThird :
               {
                  xx = _ptg.X * _ptg.X;
                  yy = _ptg.Y * _ptg.Y;
                  xy = _ptg.X * _ptg.Y;
                  double xxx = xx * _ptg.X;
                  double yyy = yy * _ptg.Y;
                  double xxy = xx * _ptg.Y;
                  double xyy = yy * _ptg.X;
                  result.X = this.ForwardCoefficients[0].X + this.ForwardCoefficients[1].X * _ptg.X + this.ForwardCoefficients[2].X * _ptg.Y + this.ForwardCoefficients[3].X * xx + this.ForwardCoefficients[4].X * xy + this.ForwardCoefficients[5].X * yy + this.ForwardCoefficients[6].X * xxx + this.ForwardCoefficients[7].X * xxy + this.ForwardCoefficients[8].X * xyy + this.ForwardCoefficients[9].X * yyy;
                  result.Y = this.ForwardCoefficients[0].Y + this.ForwardCoefficients[1].Y * _ptg.X + this.ForwardCoefficients[2].Y * _ptg.Y + this.ForwardCoefficients[3].Y * xx + this.ForwardCoefficients[4].Y * xy + this.ForwardCoefficients[5].Y * yy + this.ForwardCoefficients[6].Y * xxx + this.ForwardCoefficients[7].Y * xxy + this.ForwardCoefficients[8].Y * xyy + this.ForwardCoefficients[9].Y * yyy;
                  break;
               }
            }
         }
         return result;
      }
      
      /// <summary>
      /// Compute source coordinate from given destination coordinate.
      /// </summary>
      /// <param name="_ptg">
      /// destination coordinate
      /// </param>
      /// <returns>
      /// Source coordinate
      /// </returns>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public TGIS_Point ComputeRev([In] TGIS_Point _ptg)
      {
         TGIS_Point result = default(TGIS_Point);
         // Behaves like ComputeFwd, including error 102 and returning the input unchanged, but
         // evaluates ReverseCoefficients to map destination back to source.
         if (!this.Prepared)
         {
            this.ErrorCode = 102;
            result = _ptg;
         }
         else
         {
            this.ErrorCode = 0;
            double xx;
            double yy;
            double xy;
            switch (this.Order)
            {
               // Evaluated in the same term order as the forward case, with the destination
               // coordinate as input.
               case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderFirst :
               {
                  result.X = this.ReverseCoefficients[0].X + this.ReverseCoefficients[1].X * _ptg.X + this.ReverseCoefficients[2].X * _ptg.Y;
                  result.Y = this.ReverseCoefficients[0].Y + this.ReverseCoefficients[1].Y * _ptg.X + this.ReverseCoefficients[2].Y * _ptg.Y;
                  break;
               }
               case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderSecond :
               {
                  xx = _ptg.X * _ptg.X;
                  yy = _ptg.Y * _ptg.Y;
                  xy = _ptg.X * _ptg.Y;
                  result.X = this.ReverseCoefficients[0].X + this.ReverseCoefficients[1].X * _ptg.X + this.ReverseCoefficients[2].X * _ptg.Y + this.ReverseCoefficients[3].X * xx + this.ReverseCoefficients[4].X * xy + this.ReverseCoefficients[5].X * yy;
                  result.Y = this.ReverseCoefficients[0].Y + this.ReverseCoefficients[1].Y * _ptg.X + this.ReverseCoefficients[2].Y * _ptg.Y + this.ReverseCoefficients[3].Y * xx + this.ReverseCoefficients[4].Y * xy + this.ReverseCoefficients[5].Y * yy;
                  break;
               }
               case LorlaRel.NDK.TGIS_PolynomialOrder.gisPolynomialOrderThird :
               {
                  xx = _ptg.X * _ptg.X;
                  yy = _ptg.Y * _ptg.Y;
                  xy = _ptg.X * _ptg.Y;
                  double xxx = xx * _ptg.X;
                  double yyy = yy * _ptg.Y;
                  double xxy = xx * _ptg.Y;
                  double xyy = yy * _ptg.X;
                  result.X = this.ReverseCoefficients[0].X + this.ReverseCoefficients[1].X * _ptg.X + this.ReverseCoefficients[2].X * _ptg.Y + this.ReverseCoefficients[3].X * xx + this.ReverseCoefficients[4].X * xy + this.ReverseCoefficients[5].X * yy + this.ReverseCoefficients[6].X * xxx + this.ReverseCoefficients[7].X * xxy + this.ReverseCoefficients[8].X * xyy + this.ReverseCoefficients[9].X * yyy;
                  result.Y = this.ReverseCoefficients[0].Y + this.ReverseCoefficients[1].Y * _ptg.X + this.ReverseCoefficients[2].Y * _ptg.Y + this.ReverseCoefficients[3].Y * xx + this.ReverseCoefficients[4].Y * xy + this.ReverseCoefficients[5].Y * yy + this.ReverseCoefficients[6].Y * xxx + this.ReverseCoefficients[7].Y * xxy + this.ReverseCoefficients[8].Y * xyy + this.ReverseCoefficients[9].Y * yyy;
                  break;
               }
            }
         }
         return result;
      }
      
      /// <summary>
      /// Last execution result.
      /// </summary>
      [Browsable(false)]
      public int Error
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            // ComputeFwd and ComputeRev reset this to 0 on each successful call, so after
            // transforming points it no longer shows the result of Prepare.
            int result = this.ErrorCode;
            return result;
         }
      }
      
      /// <summary>
      /// Root mean square.
      /// </summary>
      [Browsable(false)]
      public double RMS
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            // Remains 0 before any Prepare. Measured only on the forward fit, so it reflects
            // destination-side error.
            double result = this.RmsValue;
            return result;
         }
      }
   }
}
