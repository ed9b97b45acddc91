#:package xunit.v3@3.2.2
#:project ../src/WelmeTec
using UnityEngine;
using Xunit;
using ZenveZa;

public class FuCoreTest {
	[Fact]
	public void GoTo0() {
		Assert.Equal( 3, FuCore.GoTo0( 5, -2 ) );
		Assert.Equal( 0, FuCore.GoTo0( -1, 2 ) );
	}

	[Fact]
	public void LockAt2D() {
		Assert.Equal( 80, FuCore.LockAt2D( new Vector2 { x = -1 }, 10 ).z, 3 );
	}

	[Fact]
	public void RotateVector2() {
		Assert.Equal( 2, FuCore.RotateVector2( new Vector2 { x = 2 }, 90 ).y, 3 );
	}
}
