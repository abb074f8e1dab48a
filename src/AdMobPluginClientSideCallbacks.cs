/// <summary>
/// Plain enums of ad option values: months, gender, banner sizes, mockup style, vertical and
/// horizontal screen position, and orientation, each member numbered from zero in order.
/// </summary>
public enum AdMonth {
	JANUARY,
	FEBRUARY,
	MARCH,
	APRIL,
	MAY,
	JUNE,
	JULY,
	AUGUST,
	SEPTEMBER,
	OCTOBER,
	NOVEMBER,
	DECEMBER
}

public enum AdGender {
	UNKNOWN,
	MALE,
	FEMALE
}

public enum AdSize {
	BANNER,
	IAB_MRECT,
	IAB_BANNER,
	IAB_LEADERBOARD,
	SMART_BANNER
}

public enum AdMockupStyle {
	DARK,
	LIGHT
}

public enum AdVerticalPosition {
	CENTER_VERTICAL,
	TOP,
	BOTTOM
}

public enum AdHorizontalPosition {
	CENTER_HORIZONTAL,
	LEFT,
	RIGHT
}

public enum AdOrientation {
	HORIZONTAL,
	VERTICAL
}
