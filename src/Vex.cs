using System;
using System.Xml.Serialization;

////////////////////////////////////////////////////////
// Vex is a class that represents a 3-dimensional     //
// Cartesian coordinate: myX, myY, and myZ.  Vexes    //
// are used for vectors as well.                      //
////////////////////////////////////////////////////////
public class Vex
{
	[XmlElement]
	public float myX;
	[XmlElement]
	public float myY;
	[XmlElement]
	public float myZ;


	public Vex(float newX, float newY, float newZ)
	{
		myX = newX;
		myY = newY;
		myZ = newZ;
	}


	public Vex(Vex newVex)
	{
		assign(newVex);
	}


	public Vex()
	{
		myX = 0;
		myY = 0;
		myZ = 0;
	}


	// Calculates the sum of this Vex and newVex.  Returns a new Vex.
	public Vex add(Vex newVex)
	{
		return new Vex(newVex.myX + myX, newVex.myY + myY, newVex.myZ + myZ);
	}


	// Adds newVex to this Vex.  The result is stored in the calling Vex.
	public void addAssignment(Vex newVex)
	{
		myX = newVex.myX + myX;
		myY = newVex.myY + myY;
		myZ = newVex.myZ + myZ;
	}


	// Returns the angle in radians between this Vex and newVex.  Perform dotProduct calculation first to determine negative angle.
	public float angleWithVexPositiveInRadians(Vex newVex)
	{
		// The dot product of the two unit vectors is the cosine of the angle, so the result is
		// always within 0 to pi and never negative. A zero-length Vex is normalized to (0,1,0)
		// first, so it measures against the Y axis.
		// Rounding can take the product of unit vectors just past 1 or -1, where Acos is NaN.
		return (float)Math.Acos(Math.Max(-1.0, Math.Min(1.0, normal().dotProduct(newVex.normal()))));
	}


	// Assigns the values from newVex to this Vex.
	public void assign(Vex newVex)
	{
		myX = newVex.myX;
		myY = newVex.myY;
		myZ = newVex.myZ;
	}


	// Returns true is newVex() is equal to this Vex within given newDeltaRadians.  Both Vexes must be normalized first.
	public bool compare(Vex newVex, float newDeltaRadians)
	{
		// The angle is never negative, so Math.Abs has no effect; the rule is simply angle <=
		// newDeltaRadians.
		if (Math.Abs(angleWithVexPositiveInRadians(newVex)) <= newDeltaRadians)
			return true;
		return false;
	}


	// Converts this Vex from Cartesian to spherical coordinates.  No orientation is assumed - X is degrees.
	public void convertCartesianToSpherical()
	{
		// Calculate myTheta
		float myTheta;
		// Atan(z/x) cannot divide when x is 0, so theta is set straight to +pi/2 or -pi/2 by the
		// sign of Z.
		if(myX == 0)
		{
			if(myZ >= 0)
				myTheta = (float)(Math.PI / 2);
			else
				myTheta = (float)-(Math.PI / 2);
		}
		else
			myTheta = (float)Math.Atan(myZ / myX);
		// Atan only returns -pi/2 to pi/2; adding pi moves points with negative X into the left
		// half-plane. For example, (-1,0,1) gives atan(-1) = -pi/4, then 3pi/4.
		if(myX < 0)
			myTheta += (float)Math.PI;

		// Store magnitude
		float r = this.magnitude();
		
		// Calculate myPhi
		float myPhi;
		// A zero vector has no defined polar angle, so phi is set to 0 instead of dividing by r.
		if(r == 0)
			myPhi = 0;
		else
			myPhi = (float)Math.Acos(myY / r);

		// Adjust the cartesian coordinates.
		myZ = myPhi;
		// The result is stored as X = radius, Y = theta (about the Y axis) and Z = phi (measured
		// from +Y), all in radians.
		myX = r;
		myY = myTheta;
	}


	// Converts this Vex from spherical to Cartesian coordinates.  No orientation is assumed - X is degrees.
	public void convertSphericalToCartesian()
	{
		float newY; float newZ; float newX;
		// This expects X = radius, Y = theta and Z = phi, the layout produced by
		// convertCartesianToSpherical, with Y as the polar axis.
		newY = (float)Math.Cos(myZ) * myX;
		newZ = (float)Math.Sin(myZ) * (float)Math.Sin(myY) * myX;
		newX = (float)Math.Sin(myZ) * (float)Math.Cos(myY) * myX;
		// All three values are computed before any field is overwritten, because each one reads
		// the old myX, myY and myZ.
		myY = newY; myX = newX; myZ = newZ;
	}


	// Returns a new Vex that results from the coordinate procut of this Vex and newVex.  Neither Vex is affected.
	public Vex coordinateProduct(Vex newVex)
	{
		return new Vex(newVex.myX * myX, newVex.myY * myY, newVex.myZ * myZ);
	}


	// Sets the values of this Vex to coordinate product of this Vex and newVex.  The calling Vex is affected.
	public void coordinateProductAssignment(Vex newVex)
	{
		myX = newVex.myX * myX;
		myY = newVex.myY * myY;
		myZ = newVex.myZ * myZ;
	}


	// Returns the cross product of this Vex and newVex.  Neither Vex is affected.
	public Vex crossProduct(Vex newVex)
	{
		return new Vex(newVex.myZ * myY - newVex.myY * myZ, newVex.myX * myZ - newVex.myZ * myX, newVex.myY * myX - newVex.myX * myY);
	}


	// Sets the values of this Vex to the cross product of this Vex and newVex.  The calling Vex is affected.
	public void crossProductAssignment(Vex newVex)
	{
		// Temporaries hold the new values so the old myX, myY and myZ are still available to every
		// formula.
		float newX = newVex.myZ * myY - newVex.myY * myZ;
		float newY = newVex.myX * myZ - newVex.myZ * myX;
		myZ = newVex.myY * myX - newVex.myX * myY;
		myX = newX; myY = newY;
	}


	// Returns the distance from newVex to this Vex.  Neither Vex is affected.
	public float distance(Vex newVex)
	{
		return this.subtract(newVex).magnitude();
	}


	// Returns the dot product of this Vex and newVex.  Neither Vex is affected.
	public float dotProduct(Vex newVex)
	{
		return newVex.myZ * myZ + newVex.myY * myY + newVex.myX * myX;
	}


	// Returns true if the this Vex and newVex are equal.  Neither Vex is affected.
	public bool equals(Vex newVex)
	{
		// Exact float equality; a difference as small as 1e-7 makes this return false.
		if(this.subtract(newVex).magnitude() == 0)
			return true;
		return false;
	}


	// Returns the magnitude of this Vex.
	public float magnitude()
	{
		return (float)System.Math.Sqrt(myZ * myZ + myY * myY + myX * myX);
	}


	// Returns a new Vex that is normalized from this Vex.  This Vex is not affected.
	public Vex normal()
	{
		float magnitude = this.magnitude();
		// A zero vector cannot be scaled to unit length, so the up vector (0,1,0) is returned
		// instead of dividing by zero.
		if(magnitude == 0)
			return new Vex(0, 1, 0);
		float invertedMagnitude = 1.0f / magnitude;
		return new Vex(invertedMagnitude * myX, invertedMagnitude * myY, invertedMagnitude * myZ);
	}
	


	// Randomly repositions coordinate values into the unit cube.  Coordinates to reposition are specified by repositionsXYZ parameters.
	public void randomlyRepositionInUnitCube(bool newRepositionX, bool newRepositionY, bool newRepositionZ)
	{
		if(newRepositionX == true)
			myX = (float)ToolRandom.instance().randomDoubleZeroToOne();
		if(newRepositionY == true)
			myY = (float)ToolRandom.instance().randomDoubleZeroToOne();
		if(newRepositionZ == true)
			myZ = (float)ToolRandom.instance().randomDoubleZeroToOne();
	}


	// Randomly sets values into the unit sphere.  Coordinates to reposition are specified by repositionsXYZ parameters.
	public void randomlyRepositionInUnitSphere(bool newRepositionX, bool newRepositionY, bool newRepositionZ)
	{
		// The radius is in [0, 0.5), theta is in [-pi, pi), and phi is fixed at pi/2. The point
		// therefore always lies on the XZ plane with Y = 0, inside a disc of radius 0.5.
		Vex myVector = new Vex((float)ToolRandom.instance().randomDoubleZeroToOne() * 0.50f, (float)(ToolRandom.instance().randomDoubleZeroToOne() * (Math.PI - -Math.PI) - Math.PI), (float)Math.PI / 2);
		myVector.convertSphericalToCartesian();
		if(newRepositionX == true)
			myX = myVector.myX;
		if(newRepositionY == true)
			myY = myVector.myY;
		if(newRepositionZ == true)
			myZ = myVector.myZ;
	}


	// Returns a Vex rotated around other Vex by another Vex.  This Vex is not affected.  Vex x, y, z in other Vexes work normally in this method.
	public Vex rotateAroundVex(Vex newAroundThisVector, float newThisAngleInRadians)
	{
		float u = newAroundThisVector.myX; // Cartesian coordinate x of the Vex in which to rotate this Vex around
		float v = newAroundThisVector.myY; // Cartesian coordinate y of the Vex in which to rotate this Vex around
		float w = newAroundThisVector.myZ; // Cartesian coordinate z of the Vex in which to rotate this Vex around
		float a = myX; // Cartesian coordinate x of this Vex
		float b = myY; // Cartesian coordinate y of this Vex
		float c = myZ; // Cartesian coordinate z of this Vex

		// Calculate variales that will be re-used.
		float lengthSquared, vSquared, wSquared, uSquared, vSquaredPlusWSquared, bMultipliedByV, cMultipliedByW, uMultipliedByA, bVPlusCW, uADotProductBC;
		wSquared = w * w;
		vSquared = v * v;
		vSquaredPlusWSquared = vSquared + wSquared;
		uSquared = u * u;
		lengthSquared = uSquared + vSquaredPlusWSquared;
		// A zero axis defines no rotation. The same instance is returned, not a copy, so the
		// caller must not modify the result.
		if(lengthSquared == 0)
			return this;
		cMultipliedByW = c * w;
		bMultipliedByV = b * v;
		bVPlusCW = bMultipliedByV + cMultipliedByW;
		uMultipliedByA = u * a;
		uADotProductBC = uMultipliedByA + bVPlusCW;
		// The axis does not need to be unit length. The formula is scaled by its length and
		// divided by lengthSquared, which is the standard rotation of a point about an axis
		// through the origin.
		float sinAngleMultipliedByLength = (float)Math.Sqrt(lengthSquared) * (float)Math.Sin(newThisAngleInRadians);
		float cosAngle = (float)Math.Cos(newThisAngleInRadians);
		float invertedLengthSquared = 1.0f / lengthSquared;

		float newX = ((vSquaredPlusWSquared * a - bVPlusCW * u) * cosAngle + (v * c - w * b) * sinAngleMultipliedByLength + uADotProductBC * u) * invertedLengthSquared;
		float newY = (((uSquared + wSquared) * b - (uMultipliedByA + cMultipliedByW) * v) * cosAngle + (w * a - u * c) * sinAngleMultipliedByLength + uADotProductBC * v) * invertedLengthSquared;
		float newZ = (((uSquared + vSquared) * c - (uMultipliedByA + bMultipliedByV) * w) * cosAngle + (u * b - v * a) * sinAngleMultipliedByLength + uADotProductBC * w) * invertedLengthSquared;

		return new Vex(newX, newY, newZ);
	}


	// Returns a new Vex that is the scalar multiple of this Vex.  This Vex is not affected.
	public Vex scalarMultiple(float newScalar)
	{
		return new Vex(myX * newScalar, myY * newScalar, myZ * newScalar);
	}


	// Sets the result of the scalar multiple to this Vex.  The calling Vex is affected.
	public void scalarMultipleAssignment(float newScalar)
	{
		myX = myX * newScalar;
		myY = myY * newScalar;
		myZ = myZ * newScalar;
	}


	// Calculates the difference of newVex from this Vex.  Neither Vex is affected.
	public Vex subtract(Vex newVex)
	{
		return new Vex(myX - newVex.myX, myY - newVex.myY, myZ - newVex.myZ);
	}


	// Sets the value of this Vex to the result of the newVex being subtracted from this Vex.  The calling Vex is affected.
	public void subtractAssignment(Vex newVex)
	{
		myX = myX - newVex.myX;
		myY = myY - newVex.myY;
		myZ = myZ - newVex.myZ;
	}


	// Sets values of this Vex to given parameters.
	public void setXYZ(float newX, float newY, float newZ)
	{
		myX = newX;
		myY = newY;
		myZ = newZ;
	}

	
	// Transform this Vex using newTransformMatrix.  This Vex is not affected.
	// Do not use this class method to transform a Normal vex - create a translated Vex using this method; then, (transformedVex - vex).normal() is the transformed normal.
	public Vex transformVex(float[] newTransformMatrix)
	{
		// The matrix has 16 entries in column-major order, with the translation at indices 12, 13
		// and 14. Row 4 is ignored, so this is an affine transform with no perspective divide.
		return new Vex(
			newTransformMatrix[8] * myZ + newTransformMatrix[4] * myY + newTransformMatrix[0] * myX + newTransformMatrix[12],
			newTransformMatrix[9] * myZ + newTransformMatrix[5] * myY + newTransformMatrix[1] * myX + newTransformMatrix[13],
			newTransformMatrix[10] * myZ + newTransformMatrix[6] * myY + newTransformMatrix[2] * myX + newTransformMatrix[14]
			);
	}
}
