<?xml version="1.0" encoding="utf-8"?>
<!--
	The reading device file of the meter reading export: one line per exported meter (no user-defined exception,
	no unhandled exception), in the order of the export:
	route id|sequence number|meter id|address|account number|last reading
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
	<xsl:output method="text" encoding="utf-8" />
	<xsl:template match="/">
		<xsl:for-each select="//READINGEXPORTMETERDETAIL[not(USEREXCEPTIONKEY &gt; 0) and normalize-space(UNHANDLEDEXCEPDESC) = '']">
			<xsl:value-of select="Route/ROUTE/ROUTEID" />
			<xsl:text>|</xsl:text>
			<xsl:value-of select="SEQUENCENUMBER" />
			<xsl:text>|</xsl:text>
			<xsl:value-of select="WaterMeter/COMPWMTR/UNITID" />
			<xsl:text>|</xsl:text>
			<xsl:value-of select="normalize-space(ADDRESS)" />
			<xsl:text>|</xsl:text>
			<xsl:value-of select="normalize-space(ACCOUNTNUMBER)" />
			<xsl:text>|</xsl:text>
			<xsl:value-of select="WaterMeter/COMPWMTR/LastReading/METERREADING/READING" />
			<xsl:text>&#10;</xsl:text>
		</xsl:for-each>
	</xsl:template>
</xsl:stylesheet>
