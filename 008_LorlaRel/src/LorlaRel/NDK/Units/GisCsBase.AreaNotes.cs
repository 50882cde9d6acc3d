/*
 * Fills a catalog holder's Areas collection with text notes, pairing each integer key with a
 * string read from Resources2.Messages by its numeric resource id. The single static method makes
 * one Add call per key, 187 in all, in rising key order, and its resource ids rise in step with
 * the keys. All strings are fetched when the method runs, not later on lookup. The caller owns the
 * holder and passes it by ref, so the entries land in the caller's own variable. The method has no
 * branching and no error handling, so it either adds every entry or stops at the first call that
 * throws.
 */
namespace LorlaRel.NDK.Units
{
	/// <summary>
	/// Coordinate systems database.
	/// </summary>
	///  \MethodGrp Coordinate systems database
	public sealed partial class
		  GisCsBase
	{
		/// <summary>
		/// Registers the descriptive notes of coordinate system entries.
		/// </summary>
		/// <param name="_Me">catalog holder that receives the entries.</param> 
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RegisterMessages(
					  [System.Runtime.InteropServices.In] ref AreaCatalog.AreaCatalogHolder _Me
				  )
		{
			// The first Add dereferences _Me.Areas, so Areas must already be non-null when this
			// method is called. Passing _Me by ref means these calls act on the caller's holder
			// variable itself, even if AreaCatalogHolder is a value type, and not on a copy. Each
			// line pairs a key with a resource id and nothing else links the two. Here key 3524
			// receives the string stored under resource id 768356, and moving either number alone
			// would attach a different text to the key.
			_Me.Areas.Add( 3524 , Resources2.Messages.GetString( 768356 ) );
			_Me.Areas.Add( 3525 , Resources2.Messages.GetString( 768402 ) );
			_Me.Areas.Add( 3526 , Resources2.Messages.GetString( 768448 ) );
			_Me.Areas.Add( 3527 , Resources2.Messages.GetString( 768498 ) );
			_Me.Areas.Add( 3528 , Resources2.Messages.GetString( 768548 ) );
			_Me.Areas.Add( 3529 , Resources2.Messages.GetString( 768598 ) );
			_Me.Areas.Add( 3530 , Resources2.Messages.GetString( 768690 ) );
			_Me.Areas.Add( 3531 , Resources2.Messages.GetString( 768752 ) );
			_Me.Areas.Add( 3532 , Resources2.Messages.GetString( 768804 ) );
			_Me.Areas.Add( 3533 , Resources2.Messages.GetString( 768856 ) );
			_Me.Areas.Add( 3534 , Resources2.Messages.GetString( 768912 ) );
			// Key 3535 reads resource id 768928, only 16 above the previous id 768912. The spacing
			// between ids varies from line to line, so the next id cannot be worked out from the
			// previous one and each must be written out in full.
			_Me.Areas.Add( 3535 , Resources2.Messages.GetString( 768928 ) );
			_Me.Areas.Add( 3536 , Resources2.Messages.GetString( 768952 ) );
			_Me.Areas.Add( 3537 , Resources2.Messages.GetString( 768996 ) );
			_Me.Areas.Add( 3538 , Resources2.Messages.GetString( 769060 ) );
			_Me.Areas.Add( 3539 , Resources2.Messages.GetString( 769108 ) );
			_Me.Areas.Add( 3540 , Resources2.Messages.GetString( 769156 ) );
			_Me.Areas.Add( 3541 , Resources2.Messages.GetString( 769228 ) );
			_Me.Areas.Add( 3542 , Resources2.Messages.GetString( 769306 ) );
			_Me.Areas.Add( 3543 , Resources2.Messages.GetString( 769384 ) );
			_Me.Areas.Add( 3544 , Resources2.Messages.GetString( 769456 ) );
			_Me.Areas.Add( 3545 , Resources2.Messages.GetString( 769500 ) );
			_Me.Areas.Add( 3546 , Resources2.Messages.GetString( 769566 ) );
			_Me.Areas.Add( 3547 , Resources2.Messages.GetString( 769636 ) );
			_Me.Areas.Add( 3548 , Resources2.Messages.GetString( 769704 ) );
			_Me.Areas.Add( 3549 , Resources2.Messages.GetString( 769772 ) );
			_Me.Areas.Add( 3550 , Resources2.Messages.GetString( 769840 ) );
			_Me.Areas.Add( 3551 , Resources2.Messages.GetString( 769908 ) );
			_Me.Areas.Add( 3552 , Resources2.Messages.GetString( 769976 ) );
			_Me.Areas.Add( 3553 , Resources2.Messages.GetString( 770044 ) );
			_Me.Areas.Add( 3554 , Resources2.Messages.GetString( 770114 ) );
			_Me.Areas.Add( 3555 , Resources2.Messages.GetString( 770200 ) );
			_Me.Areas.Add( 3556 , Resources2.Messages.GetString( 770262 ) );
			_Me.Areas.Add( 3557 , Resources2.Messages.GetString( 770350 ) );
			_Me.Areas.Add( 3558 , Resources2.Messages.GetString( 770434 ) );
			_Me.Areas.Add( 3559 , Resources2.Messages.GetString( 770494 ) );
			// Every GetString call runs now, during registration. If any one fails, the method
			// stops at that line and the Add calls after it never run. Entries already added stay
			// in Areas, because nothing here removes them.
			_Me.Areas.Add( 3560 , Resources2.Messages.GetString( 770538 ) );
			_Me.Areas.Add( 3561 , Resources2.Messages.GetString( 770602 ) );
			_Me.Areas.Add( 3562 , Resources2.Messages.GetString( 770656 ) );
			_Me.Areas.Add( 3563 , Resources2.Messages.GetString( 770706 ) );
			_Me.Areas.Add( 3564 , Resources2.Messages.GetString( 770756 ) );
			_Me.Areas.Add( 3565 , Resources2.Messages.GetString( 770812 ) );
			_Me.Areas.Add( 3566 , Resources2.Messages.GetString( 770856 ) );
			_Me.Areas.Add( 3567 , Resources2.Messages.GetString( 770886 ) );
			_Me.Areas.Add( 3568 , Resources2.Messages.GetString( 770936 ) );
			_Me.Areas.Add( 3569 , Resources2.Messages.GetString( 770980 ) );
			_Me.Areas.Add( 3570 , Resources2.Messages.GetString( 771024 ) );
			_Me.Areas.Add( 3571 , Resources2.Messages.GetString( 771064 ) );
			_Me.Areas.Add( 3572 , Resources2.Messages.GetString( 771140 ) );
			_Me.Areas.Add( 3573 , Resources2.Messages.GetString( 771214 ) );
			_Me.Areas.Add( 3574 , Resources2.Messages.GetString( 771254 ) );
			_Me.Areas.Add( 3575 , Resources2.Messages.GetString( 771304 ) );
			_Me.Areas.Add( 3576 , Resources2.Messages.GetString( 771382 ) );
			_Me.Areas.Add( 3577 , Resources2.Messages.GetString( 771476 ) );
			_Me.Areas.Add( 3578 , Resources2.Messages.GetString( 771570 ) );
			_Me.Areas.Add( 3579 , Resources2.Messages.GetString( 771664 ) );
			_Me.Areas.Add( 3580 , Resources2.Messages.GetString( 771758 ) );
			_Me.Areas.Add( 3581 , Resources2.Messages.GetString( 771860 ) );
			_Me.Areas.Add( 3582 , Resources2.Messages.GetString( 771962 ) );
			_Me.Areas.Add( 3583 , Resources2.Messages.GetString( 772064 ) );
			_Me.Areas.Add( 3584 , Resources2.Messages.GetString( 772166 ) );
			_Me.Areas.Add( 3585 , Resources2.Messages.GetString( 772268 ) );
			_Me.Areas.Add( 3586 , Resources2.Messages.GetString( 772370 ) );
			_Me.Areas.Add( 3587 , Resources2.Messages.GetString( 772472 ) );
			_Me.Areas.Add( 3588 , Resources2.Messages.GetString( 772574 ) );
			_Me.Areas.Add( 3589 , Resources2.Messages.GetString( 772676 ) );
			// From here to key 3594 the keys still rise by one per line, and the ids keep rising
			// with them: 3589 uses 772676, 3590 uses 772714.
			_Me.Areas.Add( 3590 , Resources2.Messages.GetString( 772714 ) );
			_Me.Areas.Add( 3591 , Resources2.Messages.GetString( 772782 ) );
			_Me.Areas.Add( 3592 , Resources2.Messages.GetString( 772832 ) );
			_Me.Areas.Add( 3593 , Resources2.Messages.GetString( 772904 ) );
			_Me.Areas.Add( 3594 , Resources2.Messages.GetString( 772952 ) );
			// Keys 3595 to 3607 have no line in this method, so it adds no notes for them. The run
			// of keys picks up again at 3608 with resource id 772990.
			_Me.Areas.Add( 3608 , Resources2.Messages.GetString( 772990 ) );
			_Me.Areas.Add( 3609 , Resources2.Messages.GetString( 773044 ) );
			_Me.Areas.Add( 3610 , Resources2.Messages.GetString( 773130 ) );
			_Me.Areas.Add( 3611 , Resources2.Messages.GetString( 773220 ) );
			_Me.Areas.Add( 3612 , Resources2.Messages.GetString( 773310 ) );
			_Me.Areas.Add( 3613 , Resources2.Messages.GetString( 773396 ) );
			_Me.Areas.Add( 3614 , Resources2.Messages.GetString( 773448 ) );
			_Me.Areas.Add( 3615 , Resources2.Messages.GetString( 773540 ) );
			_Me.Areas.Add( 3616 , Resources2.Messages.GetString( 773588 ) );
			_Me.Areas.Add( 3617 , Resources2.Messages.GetString( 773636 ) );
			_Me.Areas.Add( 3618 , Resources2.Messages.GetString( 773736 ) );
			_Me.Areas.Add( 3619 , Resources2.Messages.GetString( 773836 ) );
			_Me.Areas.Add( 3620 , Resources2.Messages.GetString( 773890 ) );
			_Me.Areas.Add( 3621 , Resources2.Messages.GetString( 773990 ) );
			_Me.Areas.Add( 3622 , Resources2.Messages.GetString( 774090 ) );
			_Me.Areas.Add( 3623 , Resources2.Messages.GetString( 774190 ) );
			_Me.Areas.Add( 3624 , Resources2.Messages.GetString( 774290 ) );
			_Me.Areas.Add( 3625 , Resources2.Messages.GetString( 774390 ) );
			// The ids keep rising in key order across the whole list, for example 774390 for 3625
			// and 774422 for 3626. A new entry placed in key order should therefore take an id
			// that fits between those of its neighbours, so the listing stays sorted by both
			// numbers.
			_Me.Areas.Add( 3626 , Resources2.Messages.GetString( 774422 ) );
			_Me.Areas.Add( 3627 , Resources2.Messages.GetString( 774522 ) );
			_Me.Areas.Add( 3628 , Resources2.Messages.GetString( 774622 ) );
			_Me.Areas.Add( 3629 , Resources2.Messages.GetString( 774722 ) );
			_Me.Areas.Add( 3630 , Resources2.Messages.GetString( 774800 ) );
			_Me.Areas.Add( 3631 , Resources2.Messages.GetString( 774878 ) );
			_Me.Areas.Add( 3632 , Resources2.Messages.GetString( 774942 ) );
			_Me.Areas.Add( 3633 , Resources2.Messages.GetString( 775024 ) );
			_Me.Areas.Add( 3634 , Resources2.Messages.GetString( 775070 ) );
			_Me.Areas.Add( 3635 , Resources2.Messages.GetString( 775184 ) );
			_Me.Areas.Add( 3636 , Resources2.Messages.GetString( 775230 ) );
			_Me.Areas.Add( 3637 , Resources2.Messages.GetString( 775294 ) );
			_Me.Areas.Add( 3638 , Resources2.Messages.GetString( 775360 ) );
			_Me.Areas.Add( 3639 , Resources2.Messages.GetString( 775496 ) );
			_Me.Areas.Add( 3640 , Resources2.Messages.GetString( 775558 ) );
			_Me.Areas.Add( 3641 , Resources2.Messages.GetString( 775622 ) );
			_Me.Areas.Add( 3642 , Resources2.Messages.GetString( 775686 ) );
			_Me.Areas.Add( 3643 , Resources2.Messages.GetString( 775750 ) );
			_Me.Areas.Add( 3644 , Resources2.Messages.GetString( 775810 ) );
			_Me.Areas.Add( 3645 , Resources2.Messages.GetString( 775904 ) );
			_Me.Areas.Add( 3646 , Resources2.Messages.GetString( 775992 ) );
			_Me.Areas.Add( 3647 , Resources2.Messages.GetString( 776080 ) );
			_Me.Areas.Add( 3648 , Resources2.Messages.GetString( 776142 ) );
			_Me.Areas.Add( 3649 , Resources2.Messages.GetString( 776204 ) );
			_Me.Areas.Add( 3650 , Resources2.Messages.GetString( 776268 ) );
			_Me.Areas.Add( 3651 , Resources2.Messages.GetString( 776334 ) );
			_Me.Areas.Add( 3652 , Resources2.Messages.GetString( 776400 ) );
			_Me.Areas.Add( 3653 , Resources2.Messages.GetString( 776454 ) );
			_Me.Areas.Add( 3654 , Resources2.Messages.GetString( 776520 ) );
			_Me.Areas.Add( 3655 , Resources2.Messages.GetString( 776586 ) );
			_Me.Areas.Add( 3656 , Resources2.Messages.GetString( 776652 ) );
			_Me.Areas.Add( 3657 , Resources2.Messages.GetString( 776718 ) );
			_Me.Areas.Add( 3658 , Resources2.Messages.GetString( 776784 ) );
			_Me.Areas.Add( 3659 , Resources2.Messages.GetString( 776850 ) );
			_Me.Areas.Add( 3660 , Resources2.Messages.GetString( 776944 ) );
			_Me.Areas.Add( 3661 , Resources2.Messages.GetString( 777010 ) );
			_Me.Areas.Add( 3662 , Resources2.Messages.GetString( 777076 ) );
			_Me.Areas.Add( 3663 , Resources2.Messages.GetString( 777142 ) );
			_Me.Areas.Add( 3664 , Resources2.Messages.GetString( 777208 ) );
			// This is the same pattern as every other line: a constant key and a constant resource
			// id, with no condition or loop. Adding or removing a note means editing exactly one
			// such line.
			_Me.Areas.Add( 3665 , Resources2.Messages.GetString( 777258 ) );
			_Me.Areas.Add( 3666 , Resources2.Messages.GetString( 777324 ) );
			_Me.Areas.Add( 3667 , Resources2.Messages.GetString( 777386 ) );
			_Me.Areas.Add( 3668 , Resources2.Messages.GetString( 777452 ) );
			_Me.Areas.Add( 3669 , Resources2.Messages.GetString( 777518 ) );
			_Me.Areas.Add( 3670 , Resources2.Messages.GetString( 777584 ) );
			_Me.Areas.Add( 3671 , Resources2.Messages.GetString( 777646 ) );
			_Me.Areas.Add( 3672 , Resources2.Messages.GetString( 777712 ) );
			_Me.Areas.Add( 3673 , Resources2.Messages.GetString( 777778 ) );
			_Me.Areas.Add( 3674 , Resources2.Messages.GetString( 777844 ) );
			_Me.Areas.Add( 3675 , Resources2.Messages.GetString( 777910 ) );
			_Me.Areas.Add( 3676 , Resources2.Messages.GetString( 777962 ) );
			_Me.Areas.Add( 3677 , Resources2.Messages.GetString( 778028 ) );
			_Me.Areas.Add( 3678 , Resources2.Messages.GetString( 778086 ) );
			_Me.Areas.Add( 3679 , Resources2.Messages.GetString( 778186 ) );
			_Me.Areas.Add( 3680 , Resources2.Messages.GetString( 778240 ) );
			_Me.Areas.Add( 3681 , Resources2.Messages.GetString( 778302 ) );
			_Me.Areas.Add( 3682 , Resources2.Messages.GetString( 778362 ) );
			_Me.Areas.Add( 3683 , Resources2.Messages.GetString( 778420 ) );
			_Me.Areas.Add( 3684 , Resources2.Messages.GetString( 778486 ) );
			_Me.Areas.Add( 3685 , Resources2.Messages.GetString( 778542 ) );
			_Me.Areas.Add( 3686 , Resources2.Messages.GetString( 778596 ) );
			_Me.Areas.Add( 3687 , Resources2.Messages.GetString( 778684 ) );
			_Me.Areas.Add( 3688 , Resources2.Messages.GetString( 778760 ) );
			_Me.Areas.Add( 3689 , Resources2.Messages.GetString( 778822 ) );
			_Me.Areas.Add( 3690 , Resources2.Messages.GetString( 778900 ) );
			_Me.Areas.Add( 3691 , Resources2.Messages.GetString( 778964 ) );
			_Me.Areas.Add( 3692 , Resources2.Messages.GetString( 779026 ) );
			_Me.Areas.Add( 3693 , Resources2.Messages.GetString( 779090 ) );
			_Me.Areas.Add( 3694 , Resources2.Messages.GetString( 779146 ) );
			_Me.Areas.Add( 3695 , Resources2.Messages.GetString( 779208 ) );
			_Me.Areas.Add( 3696 , Resources2.Messages.GetString( 779308 ) );
			_Me.Areas.Add( 3697 , Resources2.Messages.GetString( 779368 ) );
			_Me.Areas.Add( 3698 , Resources2.Messages.GetString( 779426 ) );
			_Me.Areas.Add( 3699 , Resources2.Messages.GetString( 779512 ) );
			_Me.Areas.Add( 3700 , Resources2.Messages.GetString( 779624 ) );
			_Me.Areas.Add( 3701 , Resources2.Messages.GetString( 779682 ) );
			_Me.Areas.Add( 3702 , Resources2.Messages.GetString( 779780 ) );
			// Key 3703 reads id 779802, only 22 above the 779780 used for 3702. It is a short
			// step, like the one at key 3535, but it is handled no differently from its
			// neighbours.
			_Me.Areas.Add( 3703 , Resources2.Messages.GetString( 779802 ) );
			_Me.Areas.Add( 3704 , Resources2.Messages.GetString( 779878 ) );
			_Me.Areas.Add( 3705 , Resources2.Messages.GetString( 779974 ) );
			_Me.Areas.Add( 3706 , Resources2.Messages.GetString( 780052 ) );
			_Me.Areas.Add( 3707 , Resources2.Messages.GetString( 780148 ) );
			_Me.Areas.Add( 3708 , Resources2.Messages.GetString( 780228 ) );
			_Me.Areas.Add( 3709 , Resources2.Messages.GetString( 780332 ) );
			_Me.Areas.Add( 3710 , Resources2.Messages.GetString( 780428 ) );
			_Me.Areas.Add( 3711 , Resources2.Messages.GetString( 780528 ) );
			_Me.Areas.Add( 3712 , Resources2.Messages.GetString( 780626 ) );
			// Key 3713 is skipped, so this method adds nothing under it, and the list continues
			// directly with 3714.
			_Me.Areas.Add( 3714 , Resources2.Messages.GetString( 780724 ) );
			_Me.Areas.Add( 3715 , Resources2.Messages.GetString( 780816 ) );
			// Key 3716 is also skipped. The keys are not a contiguous range, so code that loops
			// over a range of keys and expects a note for each would find none here for 3716.
			_Me.Areas.Add( 3717 , Resources2.Messages.GetString( 780914 ) );
			_Me.Areas.Add( 3718 , Resources2.Messages.GetString( 781010 ) );
			_Me.Areas.Add( 3719 , Resources2.Messages.GetString( 781104 ) );
			// Keys 3720 and 3721 have no entries. After 3719 the next key added is 3722, read from
			// id 781200.
			_Me.Areas.Add( 3722 , Resources2.Messages.GetString( 781200 ) );
			_Me.Areas.Add( 3723 , Resources2.Messages.GetString( 781294 ) );
			_Me.Areas.Add( 3724 , Resources2.Messages.GetString( 781388 ) );
			_Me.Areas.Add( 3725 , Resources2.Messages.GetString( 781484 ) );
			// Keys 3726 and 3727 are skipped as well, so the method's last two keys are 3728 and
			// 3729.
			_Me.Areas.Add( 3728 , Resources2.Messages.GetString( 781584 ) );
			// This is the final entry: key 3729 gets the text at id 781680, the highest key and
			// the highest id in the method. When this line completes, all 187 pairs have been
			// added to _Me.Areas in the order written, and the method returns with nothing else to
			// do.
			_Me.Areas.Add( 3729 , Resources2.Messages.GetString( 781680 ) );
		}
	}
}
