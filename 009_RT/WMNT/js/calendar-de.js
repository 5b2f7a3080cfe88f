/* calendar-de.js: left blank (the original script is not in the repository). */
